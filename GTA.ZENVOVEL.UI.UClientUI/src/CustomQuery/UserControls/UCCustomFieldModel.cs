/*
 * Shows a user's tree of folders, models and fields in a TreeView and keeps the backing DataSet in
 * the TreeView's Tag. On load it reads an XML file chosen by a configured directory and
 * CDataQueryCommon.FieldTypeID, then builds nodes by linking each row's PID to another row's
 * NODEID. The create, delete and rename methods copy the node table, edit the copy and swap it
 * into the DataSet in place of the old one. Most of them then write it back with
 * CCommonMethod.WriteSelfModelXml and reassign the Tag. Right-click, double-click, delete and
 * rename raise public delegate fields so the host can set menu states and react to changes. The
 * search methods share the m_IsFind and m_IsFindParentNode fields as early-stop flags across their
 * recursion.
 */
using System;
using System.Data;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections;
using DevExpress.XtraBars;
using System.Configuration;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.COMM.EntityClass.Log;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.SERVICE.RalleMex;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.Properties;
using LogWriteService = GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls
{
    /// <summary>
    /// Every tree node's Tag holds a DataRow with NODEID, PID, NODETYPE and TITLE. NODETYPE 2 draws
    /// with model.png, 3 with field.png, and any other value with directory.png.
    /// </summary>
    public class UCCustomFieldModel : DevExpress.XtraEditors.XtraUserControl
    {
        #region 组件设计器生成的代码
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TreeView trv_FieldModel;
        private System.Windows.Forms.ImageList imageList1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The image keys are set in the order directory, model, field, so ImageIndex 0, 1 and 2
        /// used elsewhere in this class depend on this order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCCustomFieldModel));
            this.trv_FieldModel = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // trv_FieldModel
            // 
            this.trv_FieldModel.AccessibleDescription = null;
            this.trv_FieldModel.AccessibleName = null;
            resources.ApplyResources(this.trv_FieldModel, "trv_FieldModel");
            this.trv_FieldModel.BackgroundImage = null;
            this.trv_FieldModel.Font = null;
            this.trv_FieldModel.ImageList = this.imageList1;
            this.trv_FieldModel.Name = "trv_FieldModel";
            this.trv_FieldModel.ShowNodeToolTips = true;
            this.trv_FieldModel.DoubleClick += new System.EventHandler(this.trv_FieldModel_DoubleClick);
            this.trv_FieldModel.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.trv_FieldModel_AfterLabelEdit);
            this.trv_FieldModel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trv_FieldModel_MouseUp);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "directory.png");
            this.imageList1.Images.SetKeyName(1, "model.png");
            this.imageList1.Images.SetKeyName(2, "field.png");
            // 
            // UCCustomFieldModel
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.trv_FieldModel);
            this.Name = "UCCustomFieldModel";
            this.Load += new System.EventHandler(this.UCCustomFieldModel_Load);
            this.ResumeLayout(false);
        }
        #endregion

        #region 事件
        /// <summary>
        /// These delegates are called only when non-null. SetMenuStateEvent receives the clicked
        /// node's NODETYPE, or int.MaxValue when the right-click hits empty space.
        /// </summary>
        public SetMenuStateHander SetMenuStateEvent;
        public DoubleClickNodeHander ClickNodeEvent;
        public DeleteFieldNodeHander DeleteNodeEvent;
        public UpdateNodeTitleHander UpdateTitleEvent;
        #endregion

        #region 属性
        /// <summary>
        /// Shown at the mouse position on every right-click, so a menu assigned through
        /// TreeNodeMenu takes effect on the next click.
        /// </summary>
        PopupMenu m_treeNodeMenu = new PopupMenu();

        public PopupMenu TreeNodeMenu
        {
            get { return m_treeNodeMenu; }
            set { m_treeNodeMenu = value; }
        }
        #endregion

        #region 属性
        /// <summary>
        /// Rebuilt by DeleteFolder on each confirmed delete and filled by FindDeleteNodeRow with
        /// the NODEIDs to remove.
        /// </summary>
        List<string> m_DeleteNodeIDList = new List<string>(); //存储删除节点的NODEID列表
        /// <summary>
        /// PID value that marks a top-level row. CreateTreeNode hangs rows with this PID under the
        /// hidden root, and SetNewFolderNode gives it to new nodes created with nothing selected.
        /// </summary>
        string m_PID = "1";
        #endregion
        public UCCustomFieldModel()
        {
            InitializeComponent();
        }

        #region 画面初始化
        /// <summary>
        /// Skipped in the designer. If the file is missing or has no node table, the tree stays
        /// empty and Tag stays null, which makes SetNewFolderNode build a new table schema on the
        /// first insert.
        /// </summary>
        private void UCCustomFieldModel_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                try
                {
                    // The file name is built from FieldTypeID. With FieldTypeID 7, the path is the
                    // XmlModelPath folder under the startup directory plus "\7_ModelData.xml".
                    string m_FilePath = System.IO.Path.Combine(Application.StartupPath, ConfigurationManager.AppSettings["XmlModelPath"]);
                    string m_UserPath = m_FilePath + string.Format("\\{0}_ModelData.xml", CDataQueryCommon.FieldTypeID);
                    if (File.Exists(m_UserPath) == true)
                    {
                        DataSet m_ModelDS = new DataSet();

                        m_ModelDS.ReadXml(m_UserPath);

                        if (m_ModelDS.Tables.Contains(CDataQueryCommon.M_NODETABLENAME) == true && m_ModelDS.Tables[CDataQueryCommon.M_NODETABLENAME] != null)
                        {

                            DataView m_treeView = (new DataView(m_ModelDS.Tables[CDataQueryCommon.M_NODETABLENAME]));

                            // CreateTreeNode returns a synthetic root whose children are the
                            // top-level rows. Only those children are added to the tree, so the
                            // root itself is never displayed.
                            TreeNode tn = CreateTreeNode(m_treeView, "NODEID", "PID", "TITLE", "root", m_PID);

                            trv_FieldModel.Nodes.Clear();
                            foreach (TreeNode TNode in tn.Nodes)
                            {
                                trv_FieldModel.Nodes.Add(TNode);
                            }

                            // From here on, the DataSet in Tag is the control's whole model state;
                            // every other method reads and replaces it.
                            trv_FieldModel.Tag = m_ModelDS;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Failures are logged twice, once through LogManage and once through
                    // Log.WriteErrorLog, and are not rethrown, so the control simply stays empty.
                    LogManage m_manage = new LogManage();

                    m_manage.m_logger.AttachTraceListen(new TextTraceListen());

                    LogEntity m_Entity = m_manage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCCustomFieldModel", "UCCustomFieldModel_Load", EnumLogType.System, EnumLogLevel.Error, ex.ToString(), string.Empty, "窗体登陆异常", string.Empty);

                    m_manage.Wirte(m_Entity);

                    Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCCustomFieldModel", "UCCustomFieldModel_Load",
                        LogWriteService.EnumLogType.System, LogWriteService.EnumLogLevel.Warn, ex.ToString(),
                        string.Empty, "窗体登陆异常", string.Empty);
                }
            }
        }

        /// <summary>
        /// 获取个人自建模型树model数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetCustomModelDataSet()
        {
            // Returns the same DataSet instance held in Tag, so changes a caller makes to it
            // change this control's state. With nothing loaded it returns a fresh empty DataSet.
            if(trv_FieldModel.Tag!=null)
            {
                return (DataSet)trv_FieldModel.Tag;
            }
            return new DataSet();
        }

        /// <summary>
        /// 更新树节点树的Tag
        /// </summary>
        /// <param name="_TagDS"></param>
        public void UpdateTreeViewTag(DataSet _TagDS)
        {
            // Only replaces the Tag. The nodes are not rebuilt and nothing is written to disk, so
            // the nodes keep their DataRows from whatever table they were built with.
            trv_FieldModel.Tag = _TagDS;
        }

        /// <summary>
        /// Builds the tree in two passes. The first pass creates one node per row, keyed by its
        /// primary value in a Hashtable. The second pass links each node under its parent or the
        /// root. A last pass picks each node's image from NODETYPE.
        /// </summary>
        private TreeNode CreateTreeNode(DataView _dataView, string _primaryColName, string _parentColName, string _textColName, string _rootNodeText, object _topNodeTag)
        {

            TreeNode tn = new TreeNode();

            tn.Text = _rootNodeText;

            // The root's Tag is a detached row from the same table, carrying only the top-level
            // ID. It is never added to the table.
            DataRow m_DR = _dataView.Table.NewRow();
            m_DR[_primaryColName] = _topNodeTag;


            tn.Tag = m_DR;
            tn.ImageIndex = 0;
            tn.SelectedImageIndex = 0;


            // With an empty view, the root comes back with no children and the tree shows nothing.
            if (_dataView.Count < 1)
            {
                return tn;
            }
            Hashtable ht = new Hashtable();

            TreeNode pNode = (TreeNode)null;

            for (int rowNum = 0; rowNum < _dataView.Count; rowNum++)
            {
                TreeNode myNode = new TreeNode();

                myNode.Tag = _dataView[rowNum].Row;
                myNode.Text = _dataView[rowNum][_textColName].ToString().Trim();

                // Hashtable.Add throws on a duplicate NODEID. During Load, that exception is
                // caught and logged, and the tree stays empty.
                ht.Add(_dataView[rowNum][_primaryColName], myNode);
            }

            for (int rowNum = 0; rowNum < _dataView.Count; rowNum++)
            {
                // A row goes to the root when its parent is DBNull or matches the top-level ID as
                // a trimmed, case-insensitive string. For example, a PID of " 1 " matches m_PID
                // "1".
                if (_dataView[rowNum][_parentColName] == System.DBNull.Value || _dataView[rowNum][_parentColName].ToString().Trim().ToLower() == _topNodeTag.ToString().Trim().ToLower())
                {
                    tn.Nodes.Add((TreeNode)ht[_dataView[rowNum][_primaryColName]]);
                }
                else
                {
                    // The parent lookup uses the exact stored value. Rows whose parent is not
                    // found, or whose PID equals their own NODEID, are attached nowhere and so do
                    // not appear.
                    if (ht[_dataView[rowNum][_parentColName]] != null && 
                        _dataView[rowNum][_parentColName].ToString().Trim() != _dataView[rowNum][_primaryColName].ToString().Trim())
                    {
                        ((TreeNode)ht[_dataView[rowNum][_parentColName]]).Nodes.Add((TreeNode)ht[_dataView[rowNum][_primaryColName]]);
                    }
                }
            }
            foreach (object pn in ht.Values)
            {
                TreeNode ptn = (TreeNode)pn;
                pNode = ptn; 
                int Level = 0;
                while (pNode.Parent != null)
                {
                    pNode = pNode.Parent;
                    Level++;
                }

                DataRow m_treenodeDR = (DataRow)ptn.Tag;

                // NODETYPE is read with Convert.ToInt32 because SetNewFolderNode creates this
                // column with no DataType, which stores it as a string such as "2".
                if (System.Convert.ToInt32(m_treenodeDR["NODETYPE"])==2)
                {
                    ptn.ImageIndex = 1;
                    ptn.SelectedImageIndex = 1;
                }
                else if (System.Convert.ToInt32(m_treenodeDR["NODETYPE"]) == 3)
                {
                    ptn.ImageIndex = 2;
                    ptn.SelectedImageIndex = 2;
                }
                else
                {
                    ptn.ImageIndex = 0;
                    ptn.SelectedImageIndex = 0;
                }
            }
            ht = new Hashtable();
            GC.Collect();

            return tn;
        }
        
        #endregion


        /// <summary>
        /// The selection moves to the node under the pointer before the event fires, so the host
        /// sees the right node when setting menu states. If that node's Tag is null, no event is
        /// raised, but the menu still opens.
        /// </summary>
        private void trv_FieldModel_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                trv_FieldModel.SelectedNode = trv_FieldModel.GetNodeAt(trv_FieldModel.PointToClient(Control.MousePosition));
                TreeNode currentNode = trv_FieldModel.GetNodeAt(e.X, e.Y);
                trv_FieldModel.SelectedNode = currentNode;
                if (trv_FieldModel.SelectedNode != null)
                {
                    if (trv_FieldModel.SelectedNode.Tag != null)
                    {
                        DataRow m_nodeDR=(DataRow)trv_FieldModel.SelectedNode.Tag;

                        if (SetMenuStateEvent != null)
                        {
                            SetMenuStateEvent(Convert.ToInt32(m_nodeDR["NODETYPE"]));
                        }
                    }
                }
                else
                {
                    //代表是 选择节点以外的位置 出现的右键菜单
                    if (SetMenuStateEvent != null)
                    {
                        SetMenuStateEvent(int.MaxValue);
                    }
                }
                m_treeNodeMenu.ShowPopup(Control.MousePosition);
            }
        }

        #region 删除树形节点内数据

        /// <summary>
        /// 删除树节点view层Node和Tag内数据
        /// </summary>
        public void DeleteTreeNodeInView(string _PNODEID)
        {
            // Clears the selected node's children in the view. In the table it removes only rows
            // whose PID equals _PNODEID, so grandchild rows remain. This method does not write the
            // XML file.
            if (trv_FieldModel.SelectedNode != null && trv_FieldModel.SelectedNode.Nodes.Count>=0)
            {
                trv_FieldModel.SelectedNode.Nodes.Clear();

                DataSet m_ModelDS = (DataSet)trv_FieldModel.Tag;

                DataTable m_ModelTable = new DataTable();

                if (m_ModelDS.Tables[CDataQueryCommon.M_NODETABLENAME] != null)
                {
                    // Working on a copy and swapping it in means the DataRows held by existing
                    // tree nodes stay in the old, detached table. The same applies in every method
                    // here that copies the table.
                    m_ModelTable = m_ModelDS.Tables[CDataQueryCommon.M_NODETABLENAME].Copy();

                    m_ModelDS.Tables.Remove(CDataQueryCommon.M_NODETABLENAME);
                }

                //记录要删除的行
                ArrayList m_DelRow = new ArrayList();

                // Matching rows are collected first and removed afterwards, because removing by
                // index inside this loop would shift the rows still to be checked.
                for (int i = 0; i < m_ModelTable.Rows.Count; i++)
                {
                    if (m_ModelTable.Rows[i]["PID"].ToString() == _PNODEID)
                    {
                        m_DelRow.Add(m_ModelTable.Rows[i]);
                    }
                }

                foreach (DataRow m_DR in m_DelRow)
                {
                    m_ModelTable.Rows.Remove(m_DR);
                }

                m_ModelDS.Tables.Add(m_ModelTable);

                trv_FieldModel.Tag = m_ModelDS;
            }
        }
        #endregion

        #region 新建树节点
        /// <summary>
        /// 新建树节点
        /// </summary>
        /// <param name="_NODETYPE"></param>
        /// <param name="_NODEID"></param>
        /// <param name="_NODENAME"></param>
        /// <param name="_FTABLE"></param>
        public bool SetNewFolderNode(int _NODETYPE, ref string _NODEID, ref string _NODENAME, DataTable _FTABLE,string _RELATIONID,bool _SaveBlank)
        {
            try
            {
                DataSet m_ModelDS = new DataSet();
                DataTable m_ModelTable = new DataTable();
                //构建框架
                if (trv_FieldModel.Tag == null)
                {
                    #region 构建

                    // No DataType is set on these columns, so they default to string. MODELFIELDS
                    // is typed object because a field row stores the whole _FTABLE DataTable in
                    // it.
                    DataColumn m_NODEID = new DataColumn();
                    m_NODEID.ColumnName = "NODEID";

                    DataColumn m_PID = new DataColumn();
                    m_PID.ColumnName = "PID";

                    DataColumn m_NODETYPE = new DataColumn();
                    m_NODETYPE.ColumnName = "NODETYPE";

                    DataColumn m_TITLE = new DataColumn();
                    m_TITLE.ColumnName = "TITLE";

                    DataColumn m_FIELDS = new DataColumn();
                    m_FIELDS.ColumnName = "MODELFIELDS";
                    m_FIELDS.DataType = typeof(object);

                    DataColumn m_RELATIONID = new DataColumn();
                    m_RELATIONID.ColumnName = "RELATIONID";                    
                     
                    m_ModelTable.Columns.Add(m_NODEID);
                    m_ModelTable.Columns.Add(m_PID);
                    m_ModelTable.Columns.Add(m_NODETYPE);
                    m_ModelTable.Columns.Add(m_TITLE);
                    m_ModelTable.Columns.Add(m_FIELDS);
                    m_ModelTable.Columns.Add(m_RELATIONID);

                    #endregion
                }
                else
                {
                    m_ModelDS = (DataSet)trv_FieldModel.Tag;

                    if (m_ModelDS.Tables[CDataQueryCommon.M_NODETABLENAME] != null)
                    {
                        m_ModelTable = m_ModelDS.Tables[CDataQueryCommon.M_NODETABLENAME].Copy();
                    }
                }

                // Covers tables loaded from files that lack RELATIONID, so the assignment for
                // field rows further down does not fail.
                if (m_ModelTable.Columns.Contains("RELATIONID") == false)
                {
                    DataColumn m_RELATIONID = new DataColumn();
                    m_RELATIONID.ColumnName = "RELATIONID";
                    m_ModelTable.Columns.Add(m_RELATIONID);
                }

                IList m_TN = trv_FieldModel.Nodes;
                DataRow m_PDR = null;

                DataRow m_NDR = m_ModelTable.NewRow();

                // With a node selected, the new tree node is inserted among its children. For type
                // 3 the PID is later replaced by _NODEID, and the model-parent check below is
                // skipped.
                if (trv_FieldModel.SelectedNode != null)
                {
                    m_TN = trv_FieldModel.SelectedNode.Nodes;
                    m_PDR = (DataRow)trv_FieldModel.SelectedNode.Tag;

                    if (_NODETYPE != 3)
                    {
                        // The new row has not been added to the table yet, so returning false here
                        // leaves neither the table nor the tree changed. _SaveBlank only
                        // suppresses the message.
                        m_NDR["PID"] = m_PDR["NODEID"];

                        //节点类型不允许在实体文件节点创建 文件夹和报表
                        if (Convert.ToInt32(m_PDR["NODETYPE"]) == 2)
                        {
                            if (_SaveBlank == false)
                            {
                                MessageBoxService.ShowMessageBox(Resources.UCCustomFieldModel_NoFilePosition);
                            }
                            return false;
                        }
                    }
                }
                else
                {
                    m_NDR["PID"] = m_PID;
                }

                // Each node gets a fresh GUID string, so NODEIDs do not collide across sessions or
                // files.
                m_NDR["NODEID"] = Guid.NewGuid().ToString();

                m_NDR["NODETYPE"] = _NODETYPE;


                if (_NODETYPE == 3)
                {
                    m_NDR["TITLE"] = _NODENAME;

                    m_NDR["PID"] = _NODEID; 

                    m_NDR["MODELFIELDS"] = _FTABLE;

                    m_NDR["RELATIONID"] = _RELATIONID;
                }
                else
                {
                    //如果是模型复制的话
                    if (_NODENAME != null && _NODENAME != string.Empty)
                    {
                        m_NDR["TITLE"] = _NODENAME;
                    }
                    else
                    {
                        // Generates a unique name among the target siblings. For example, a new
                        // folder under a node whose children are the folder prefix plus 1 and 2 is
                        // named with the prefix plus 3.
                        m_NDR["TITLE"] = SetNewFolderName(m_TN, _NODETYPE, null);
                    }
                }

                m_ModelTable.Rows.Add(m_NDR);

                TreeNode m_cTN = new TreeNode(m_NDR["TITLE"].ToString());
                m_cTN.Tag = m_NDR;

                if (m_PDR == null)
                {
                    // Inserting at Count appends the node at the end of its sibling list.
                    m_TN.Insert(trv_FieldModel.Nodes.Count, m_cTN);
                }
                else
                {
                    m_TN.Insert(trv_FieldModel.SelectedNode.Nodes.Count, m_cTN);
                }

                if (_NODETYPE == 2)
                {
                    m_cTN.ImageIndex = 1;
                    m_cTN.SelectedImageIndex = 1;
                }
                else if (_NODETYPE == 3)
                {
                    m_cTN.ImageIndex = 2;
                    m_cTN.SelectedImageIndex = 2;
                }
                else
                {
                    m_cTN.ImageIndex = 0;
                    m_cTN.SelectedImageIndex = 0;
                }

                // Folders and models become the selection and the tree takes focus. Field nodes
                // leave the selection as it was, so several fields can be added under the same
                // node in a row.
                if (_NODETYPE != 3)
                {
                    trv_FieldModel.SelectedNode = m_cTN;
                    trv_FieldModel.Focus();
                }

                ////表名、结构名必须预先定义
                m_ModelTable.TableName = CDataQueryCommon.M_NODETABLENAME;

                if (m_ModelDS.Tables.Contains(CDataQueryCommon.M_NODETABLENAME))
                {
                    m_ModelDS.Tables.Remove(CDataQueryCommon.M_NODETABLENAME);
                }

                m_ModelDS.Tables.Add(m_ModelTable);

                // By this point the tree node is inserted and, when Tag already held a DataSet,
                // that same DataSet already holds the new table. An exception from the write still
                // returns false, but those changes remain.
                CCommonMethod.WriteSelfModelXml(m_ModelDS, CDataQueryCommon.FieldTypeID);

                trv_FieldModel.Tag = m_ModelDS;

                _NODEID = m_NDR["NODEID"].ToString();

                _NODENAME = m_NDR["TITLE"].ToString();

                return true;
            }
            catch(Exception ex)
            {
                LogManage m_manage = new LogManage();

                m_manage.m_logger.AttachTraceListen(new TextTraceListen());

                LogEntity m_Entity = m_manage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCCustomFieldModel", "SetNewFolderNode", EnumLogType.System, EnumLogLevel.Error, ex.ToString(), string.Empty, "新建树节点异常", string.Empty);

                m_manage.Wirte(m_Entity);

                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCCustomFieldModel", "SetNewFolderNode",
                    LogWriteService.EnumLogType.System, LogWriteService.EnumLogLevel.Warn, ex.ToString(),
                    string.Empty, "新建树节点异常", string.Empty);

                return false;
            }
        }

        /// <summary>
        /// 查找目录NODEID树TITLE
        /// </summary>
        public string GetPlasterTreeNode(ref string _Title,bool _IsNode)
        {
            if (trv_FieldModel.SelectedNode != null)
            {
                DataRow m_DR = (DataRow)trv_FieldModel.SelectedNode.Tag;
                _Title = m_DR["TITLE"].ToString();
                if (_IsNode)
                {
                    if (Convert.ToInt32(m_DR["NODETYPE"]) == 1)
                    {
                        return null;
                    }
                    else
                    {
                        // The flag is cleared before the upward search so that a result from an
                        // earlier call cannot end this one early.
                        m_IsFindParentNode = false;
                        FindParentTreeNode(trv_FieldModel.SelectedNode);
                    }
                }
                else
                {
                    return m_DR["NODEID"].ToString();
                }
            }
            return null;
        }

        /// <summary>
        /// 查找所有上级 目录节点
        /// </summary>
        /// <param name="_cNode"></param>
        private void FindParentTreeNode(TreeNode _cNode)
        {
            if (_cNode.Parent != null)
            {
                DataRow m_DR = (DataRow)_cNode.Parent.Tag;

                if (Convert.ToInt32(m_DR["NODETYPE"]) == 1)
                {
                    trv_FieldModel.SelectedNode = _cNode.Parent;
                    //找到！
                    m_IsFindParentNode = true;

                    return;
                }
                else
                {
                    if (m_IsFindParentNode == false)
                    {
                        FindParentTreeNode(_cNode.Parent);
                    }

                    return;
                }
            }
            else
            {
                //返回当前 根节点
                trv_FieldModel.SelectedNode = null;

                return;
            }
        }

        /// <summary>
        /// 选择目标树节点
        /// </summary>
        /// <param name="_NodeID"></param>
        public void FindModelNode(string _NodeID)
        {
            // Does a depth-first search of all nodes and selects the first whose NODEID equals
            // _NodeID. If nothing matches, the selection is unchanged. The flag is reset at the
            // end so the next search starts clean.
            m_IsFind = false;

            foreach (TreeNode tmpNode in trv_FieldModel.Nodes)
            {
                DataRow m_DR = (DataRow)tmpNode.Tag;
                if (m_DR["NODEID"].ToString() == _NodeID)
                {
                    trv_FieldModel.SelectedNode = tmpNode;

                    m_IsFind = true;

                    break;
                }
                else
                {
                    if (tmpNode.Nodes.Count > 0)
                    {
                        if (m_IsFind)
                        {
                            break;
                        }
                        else
                        {
                            FindChildModelNode(tmpNode, _NodeID);
                        }
                    }
                }
            }
            m_IsFind = false;
        }

        /// <summary>
        /// Set by FindChildModelNode and FindTreeNodeRow when a match is found, so that sibling
        /// loops up the recursion stop early.
        /// </summary>
        private bool m_IsFind = false;

        /// <summary>
        /// Set by FindParentTreeNode once a folder ancestor is selected, so pending recursive calls
        /// return without searching further.
        /// </summary>
        private bool m_IsFindParentNode = false;

        /// <summary>
        /// 查找目标树节点(多次递归调用)
        /// </summary>
        /// <param name="_cNode"></param>
        /// <param name="_cNodeID"></param>
        private void FindChildModelNode(TreeNode _cNode, string _cNodeID)
        {
            foreach (TreeNode tmpNode in _cNode.Nodes)
            {
                DataRow m_DR = (DataRow)tmpNode.Tag;

                if (m_DR["NODEID"].ToString() == _cNodeID)
                {
                    trv_FieldModel.SelectedNode = tmpNode;

                    m_IsFind = true;

                    return;
                }
                else
                {
                    if (tmpNode.Nodes.Count > 0)
                    {
                        if (!m_IsFind)
                        {
                            FindChildModelNode(tmpNode, _cNodeID);
                        }
                        else
                        {
                            return;
                        }
                    }
                }
            }
        }
        #endregion

        #region 删除文件夹
        /// <summary>
        /// 删除节点
        /// </summary>
        /// <param name="_TreeNodeID"></param>
        public void DeleteFolder(int _TreeType,ref string _TreeNodeID)
        {
            try
            {
                if (trv_FieldModel.SelectedNode == null)
                {
                    return;
                }

                #region 增加操作确认
                string m_Msg = string.Empty;

                if (_TreeType == 1)
                {
                    m_Msg = Resources.UCCustomFieldModel_SureDeleteFolder;
                }
                else if (_TreeType == 2)
                {
                    m_Msg = Resources.UCCustomFieldModel_SureDelteModel;
                }
                else
                {
                    m_Msg = Resources.SureToDelete;
                }

                if (MessageBoxService.ShowMessageBox(m_Msg, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
                {
                    return;
                }

                #endregion

                //初始化要删除节点NODE的列表
                m_DeleteNodeIDList = new List<string>();

                if (trv_FieldModel.SelectedNode.Tag != null)
                {
                    // Descendant IDs are collected before the selected node's own ID, so the list
                    // is in the order children, then deeper descendants, then the selected node.
                    if (trv_FieldModel.SelectedNode.Nodes.Count > 0)
                    {
                        foreach (TreeNode tmpNode in trv_FieldModel.SelectedNode.Nodes)
                        {
                            DataRow m_DR = (DataRow)tmpNode.Tag;

                            m_DeleteNodeIDList.Add(m_DR["NODEID"].ToString());

                            FindDeleteNodeRow(tmpNode);
                        }
                    }

                    DataRow m_NodeDR = (DataRow)trv_FieldModel.SelectedNode.Tag;

                    _TreeNodeID = m_NodeDR["NODEID"].ToString();

                    m_DeleteNodeIDList.Add(_TreeNodeID);

                    string m_RelationID = string.Empty;

                    //如果删除的是模型的话，则需要记录模型的PID,删除对应的特殊字段Model
                    if (_TreeType == 3)
                    {
                        // For a field node (type 3), the caller gets back the field's PID rather
                        // than its own ID, and that PID is passed with RELATIONID to
                        // DeleteNodeEvent after the rows are removed.
                        _TreeNodeID = m_NodeDR["PID"].ToString();
                        m_RelationID = m_NodeDR["RELATIONID"].ToString();
                    }

                    DataSet m_ModelDS = new DataSet();

                    DataTable m_ModelTable = new DataTable();

                    if (trv_FieldModel.Tag != null)
                    {
                        m_ModelDS = (DataSet)trv_FieldModel.Tag;

                        if (m_ModelDS.Tables.Contains(CDataQueryCommon.M_NODETABLENAME))
                        {
                            m_ModelTable = m_ModelDS.Tables[CDataQueryCommon.M_NODETABLENAME].Copy();

                            if (m_ModelDS.Tables.Contains(CDataQueryCommon.M_NODETABLENAME))
                            {
                                m_ModelDS.Tables.Remove(CDataQueryCommon.M_NODETABLENAME);
                            }

                            List<DataRow> m_DelList = new List<DataRow>();
                            foreach (string cNodeID in m_DeleteNodeIDList)
                            {
                                // Only the first row with each NODEID is removed, which relies on
                                // NODEIDs being unique.
                                for (int i = 0; i < m_ModelTable.Rows.Count; i++)
                                {
                                    if (m_ModelTable.Rows[i]["NODEID"].ToString() == cNodeID)
                                    {
                                        m_DelList.Add(m_ModelTable.Rows[i]);
                                        break;
                                    }
                                }
                            }
                            foreach (DataRow m_DR in m_DelList)
                            {
                                m_ModelTable.Rows.Remove(m_DR);
                            }

                            m_ModelDS.Tables.Add(m_ModelTable);

                            CCommonMethod.WriteSelfModelXml(m_ModelDS, CDataQueryCommon.FieldTypeID);

                            trv_FieldModel.Tag = m_ModelDS;

                            // The tree node is removed only when Tag holds the node table.
                            // Otherwise the tree and the file are both left as they were.
                            trv_FieldModel.Nodes.Remove(trv_FieldModel.SelectedNode);

                            //如果是删除模型，还要删除此模型关系
                            if (_TreeType == 3)
                            {
                                if (DeleteNodeEvent != null)
                                {
                                    DeleteNodeEvent(_TreeNodeID,m_RelationID);
                                }
                            }
                        }
                    }

                    if (_TreeType == 1)
                    {
                        if (m_DeleteNodeIDList != null && m_DeleteNodeIDList.Count > 0)
                        {
                            #region 多级文件夹删除
                            // Builds a comma-separated ID list in _TreeNodeID, starting from the
                            // selected node's ID. For example, folder F with children A and B
                            // gives the list A, B, F and the result "F,A,B,F".
                            for (int i = 0; i < m_DeleteNodeIDList.Count; i++)
                            {
                                if (string.IsNullOrEmpty(_TreeNodeID))
                                {
                                    _TreeNodeID = m_DeleteNodeIDList[i];
                                }
                                else
                                {
                                    _TreeNodeID = _TreeNodeID + "," + m_DeleteNodeIDList[i];
                                }

                                // Only top-level tree nodes are compared with the collected IDs
                                // here.
                                foreach (TreeNode m_TN in trv_FieldModel.Nodes)
                                {
                                    DataRow m_DR = (DataRow)m_TN.Tag;
                                    if (m_DR["NODEID"].ToString() == m_DeleteNodeIDList[i])
                                    {
                                        trv_FieldModel.Nodes.Remove(m_TN);
                                        break;
                                    }
                                }
                            }
                            #endregion
                        }
                    }

                    //****内存释放****begin
                    m_ModelDS = null;
                    m_ModelTable = null;

                    GC.Collect();
                    //****内存释放****end
                }
            }
            catch(Exception ex)
            {
                // Exceptions are logged and swallowed. Rows, file or tree may already be changed
                // by then.
                LogManage m_manage = new LogManage();

                m_manage.m_logger.AttachTraceListen(new TextTraceListen());

                LogEntity m_Entity = m_manage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCCustomFieldModel", "DeleteFolder", EnumLogType.System, EnumLogLevel.Error, ex.ToString(), string.Empty, "删除节点异常", string.Empty);

                m_manage.Wirte(m_Entity);

                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCCustomFieldModel", "DeleteFolder",
                    LogWriteService.EnumLogType.System, LogWriteService.EnumLogLevel.Warn, ex.ToString(),
                    string.Empty, "删除节点异常", string.Empty);
            }
        }

        /// <summary>
        /// 查找要删除NODE行
        /// </summary>
        /// <param name="_dTn"></param>
        private void FindDeleteNodeRow(TreeNode _dTn)
        {
            if (_dTn.Nodes.Count > 0)
            {
                foreach (TreeNode tmpNode in _dTn.Nodes)
                {
                    DataRow m_DR = (DataRow)tmpNode.Tag;

                    m_DeleteNodeIDList.Add(m_DR["NODEID"].ToString());

                    FindDeleteNodeRow(tmpNode);
                }
            }
        }
        #endregion



        #region 修改树节点标题
        /// <summary>
        /// 修改树节点标题
        /// </summary>
        /// <param name="_NodeID"></param>
        /// <param name="_NewName"></param>
        public void AfreshNodeTitle(string _NodeID, string _NewName)
        {
            // With a null _NodeID, this turns on label editing and opens the editor on the
            // selected node. trv_FieldModel_AfterLabelEdit finishes the edit and turns editing
            // off. If nothing is selected, LabelEdit is left on.
            if (_NodeID == null)
            {
                //修改树表节点名称
                trv_FieldModel.LabelEdit = true;
                if (trv_FieldModel.SelectedNode != null)
                {
                    trv_FieldModel.SelectedNode.BeginEdit();
                    return;
                }
            }
            else
            {
                //修改树表节点tag中存储的名称
                EditTreeNodeTitle(_NodeID, _NewName);

                foreach (TreeNode tmpNode in trv_FieldModel.Nodes)
                {
                    DataRow m_DR = (DataRow)tmpNode.Tag;

                    if (m_DR["NODEID"].ToString() == _NodeID)
                    {
                        //修改树表节点名称
                        tmpNode.Text = _NewName;
                        break;
                    }
                    else
                    {
                        m_IsFind = false;
                        if (m_IsFind == true)
                        {
                            break;
                        }
                        else
                        {
                            FindTreeNodeRow(tmpNode, _NodeID, _NewName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 查找树节点(多级树查找)
        /// </summary>
        /// <param name="_TreeNode"></param>
        /// <param name="_NodeID"></param>
        /// <param name="_NewName"></param>
        private void FindTreeNodeRow(TreeNode _TreeNode, string _NodeID, string _NewName)
        {
            if (_TreeNode.Nodes.Count > 0)
            {
                foreach (TreeNode tmpNode in _TreeNode.Nodes)
                {
                    DataRow m_DR = (DataRow)tmpNode.Tag;

                    if (m_DR["NODEID"].ToString() == _NodeID)
                    {
                        tmpNode.Text = _NewName;
                        m_IsFind = true;
                        return;
                    }
                    else
                    {
                        if (m_IsFind == false)
                        {
                            FindTreeNodeRow(tmpNode, _NodeID, _NewName);
                        }
                        else
                        {
                            return;
                        }
                    }
                }
            }
        }
        #endregion

        #region 修改树节点内容
        /// <summary>
        /// 修改树节点显示名titile
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trv_FieldModel_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // A null or empty label cancels the edit and returns before LabelEdit is switched off.
            if (e.Label == null || e.Label == string.Empty)
            {
                e.CancelEdit = true;
                return;
            }

            DataRow m_NodeDR = null;

            string m_SameNodeMsg = string.Empty;

            if (e.Node.Tag != null)
            {
                m_NodeDR = (DataRow)e.Node.Tag;

                if (Convert.ToInt32(m_NodeDR["NODETYPE"]) == 1)
                {
                    m_SameNodeMsg = Resources.UCCustomFieldModel_HaveSameNameFolder;
                }
                else if (Convert.ToInt32(m_NodeDR["NODETYPE"]) == 2)
                {
                    m_SameNodeMsg = Resources.UCCustomFieldModel_HaveSameModel;
                }
            }

            IList m_TN = new ArrayList();

            // Looks for duplicates among the selected node's siblings, which includes that node
            // itself, comparing exact, case-sensitive text.
            if (trv_FieldModel.SelectedNode.Parent != null)
            {
                m_TN = trv_FieldModel.SelectedNode.Parent.Nodes;
            }
            else
            {
                m_TN = trv_FieldModel.Nodes;
            }

            foreach (TreeNode tmpNode in m_TN)
            {
                if (tmpNode.Text == e.Label)
                {
                    // A warning is shown only for NODETYPE 1 and 2. A clash on any other type
                    // cancels the edit without a message.
                    if (m_SameNodeMsg != null && m_SameNodeMsg != string.Empty)
                    {
                        MessageBoxService.ShowMessageBox(m_SameNodeMsg);
                    }

                    e.CancelEdit = true;
                    break;
                }
            }
            if (m_NodeDR != null && !e.CancelEdit)
            {
                // Both the node's own row and the table row are updated, because after a table
                // copy they can be different DataRow objects.
                m_NodeDR["TITLE"] = e.Label;

                EditTreeNodeTitle(m_NodeDR["NODEID"].ToString(), e.Label);

                e.Node.Tag = m_NodeDR;

                //如果是 修改模型名称 则同步修改下拉窗体的Title
                if (Convert.ToInt32(m_NodeDR["NODETYPE"]) == 2)
                {
                    if (UpdateTitleEvent != null)
                    {
                        UpdateTitleEvent(m_NodeDR["NODEID"].ToString(), e.Label);
                    }

                }
            }
            trv_FieldModel.LabelEdit = false;
        }

        /// <summary>
        /// 编辑树节点内容到dataset
        /// </summary>
        /// <param name="_nodeID"></param>
        /// <param name="_newName"></param>
        private void EditTreeNodeTitle(string _nodeID, string _newName)
        {
            DataSet m_ModelDS = new DataSet();
            DataTable m_ModelTable = new DataTable();

            if (trv_FieldModel.Tag != null)
            {
                m_ModelDS = (DataSet)trv_FieldModel.Tag;

                if (m_ModelDS.Tables.Contains(CDataQueryCommon.M_NODETABLENAME))
                {
                    m_ModelTable = m_ModelDS.Tables[CDataQueryCommon.M_NODETABLENAME].Copy();

                    if (m_ModelDS.Tables.Contains(CDataQueryCommon.M_NODETABLENAME))
                    {
                        m_ModelDS.Tables.Remove(CDataQueryCommon.M_NODETABLENAME);
                    }
                }

                for (int i = 0; i < m_ModelTable.Rows.Count; i++)
                {
                    if (m_ModelTable.Rows[i]["NODEID"].ToString() == _nodeID)
                    {
                        m_ModelTable.Rows[i]["TITLE"] = _newName;
                        break;
                    }
                }

                m_ModelDS.Tables.Add(m_ModelTable.Copy());
                CCommonMethod.WriteSelfModelXml(m_ModelDS, CDataQueryCommon.FieldTypeID);

                trv_FieldModel.Tag = m_ModelDS;
            }

            m_ModelDS = null;
            m_ModelTable = null;
            GC.Collect();
        }
        #endregion

        #region 获取默认文件夹名字

        /// <summary>
        /// 默认文件夹名
        /// </summary>
        /// <param name="_pTitle">默认名称title+从1开始增加</param>
        /// <returns>根据title命名文件夹</returns>
        public string PlatserNewModelName(string _pTitle)
        {
            IList m_TN = trv_FieldModel.Nodes;

            if (trv_FieldModel.SelectedNode != null)
            {
                m_TN = trv_FieldModel.SelectedNode.Nodes;
            }

            return SetNewFolderName(m_TN, int.MaxValue, _pTitle);
        }

        /// <summary>
        /// 获取默认文件夹名字
        /// </summary>
        /// <param name="_nodeTypeID"></param>
        /// <returns></returns>
        private string SetNewFolderName(IList nodes, int _nodeTypeID, string _Title)
        {
            int i = 1;
            string m_FolderNamePrex = Resources.UCCustomFieldModel_NewFolder;

            if (_nodeTypeID == 2)
            {
                m_FolderNamePrex = Resources.UCCustomFieldModel_NewModel;
            }
            else if (_nodeTypeID == int.MaxValue)
            {
                m_FolderNamePrex = _Title;
            }

            string FolderName = string.Empty;

            bool IsExist = false;

            do
            {
                //不再新建和目录下其他文件夹同名的文件夹
                IsExist = false;

                FolderName = string.Format("{0}{1}", m_FolderNamePrex, i++);

                // Every sibling is rechecked on each attempt, so the work grows with the number of
                // siblings times the number of names already taken.
                foreach (TreeNode tmpNode in nodes)
                {
                    if (tmpNode.Text == FolderName)
                    {
                        IsExist = true;
                    }
                }
            } while (IsExist);


            return FolderName;
        }

        /// <summary>
        /// 用于模型新建时的模型名称验证
        /// </summary>
        /// <returns></returns>
        public ArrayList SetDefaultForderName()
        {
            IList m_TN = trv_FieldModel.Nodes;

            if (trv_FieldModel.SelectedNode != null)
            {
                m_TN = trv_FieldModel.SelectedNode.Nodes;
            }

            ArrayList tempList = new ArrayList();

            foreach (TreeNode tmpNode in m_TN)
            {
                tempList.Add(tmpNode.Text);
            }
            return tempList;
        }
        #endregion

        #region 树节点选中双击
        /// <summary>
        /// 模型树双击选中节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trv_FieldModel_DoubleClick(object sender, EventArgs e)
        {
            // Only nodes whose Tag is a DataRow raise ClickNodeEvent. The row passed is the one
            // stored on the node, which after a table copy is not the same object as the row in
            // the DataSet.
            if (trv_FieldModel.SelectedNode == null || trv_FieldModel.SelectedNode.Tag == null)
            {
                return;
            }

            if (trv_FieldModel.SelectedNode.Tag is DataRow)
            { 
                DataRow m_DR=(DataRow)trv_FieldModel.SelectedNode.Tag;

                if (ClickNodeEvent != null)
                {
                    ClickNodeEvent(m_DR);
                }
            }
        }
        #endregion
    }
}
