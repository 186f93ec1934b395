/*
 * Builds a code-picking dialog for one model type and lets the user manage custom blocks (板块) kept
 * in a local XML file. On load it looks up the model type's code tables and calls a matching
 * CGetService getter for each one. It merges the language-filtered rows into the shared
 * CDataQueryCommon.HavingDataView, then gives the control the model type's tree rows.
 * Right-clicking a tree node opens a menu whose add, delete and rename handlers read and rewrite
 * the XML through GetBlockData and CustomBlockPath. OK keeps only the CODE and TITLE columns of
 * the control's selection, puts them in Tag and closes with DialogResult.OK.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using GTA.ZENVOVEL.COMM.CommonClass;
using EnumClass = GTA.ZENVOVEL.COMM.CommonClass.EnumClass;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.DataSearch;
using GTA.ZENVOVEL.UI.UClientUI.DataSearch.UserControl;
using GTA.ZENVOVEL.UI.UClientUI.Properties;
using System.Xml;
using System.IO;
namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomCode
{
    //代码选择页面
    public partial class CustomCodeSelectsUI : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Name of the XML table that holds one row per custom block with No, BlockName and
        /// BlockType.
        /// </summary>
        private const string BlockNameInfo = "BlockNameInfo";
        /// <summary>
        /// Holds the number given to the most recently added block; ADdbarButton_ItemClick uses it
        /// as the new tree row's MID.
        /// </summary>
        private string P_ID;//父节点
        /// <summary>
        /// Schema-only copy of the tree table, set in CustomCodeSelectsUI_Load.
        /// ADdbarButton_ItemClick builds new node rows from it, so it stays null until the tree has
        /// been loaded.
        /// </summary>
        private DataTable m_DtClone = null;//备用DataTable
        /// <summary>
        /// Starts at -1 and is meant to be set through ModelTypeID before the form loads, because
        /// the Load handler copies it into the control and filters by it.
        /// </summary>
        private int m_ModelTypeID = -1;
        /// <summary>
        /// 类型
        /// </summary>
        public int ModelTypeID
        {
            get
            {
                return m_ModelTypeID;
            }
            set
            {
                m_ModelTypeID = value;
            }
        }

        public CustomCodeSelectsUI()
        {
            InitializeComponent();
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// 装载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CustomCodeSelectsUI_Load(object sender, EventArgs e)
        {
            // The control needs the type before any data is bound.
            uCodeAllSelect1.ModelTypeID = m_ModelTypeID;
            DataTable dataTable = new DataTable();
            //点击代码时：读取XML树型节点
            DataSet ds = new DataSet();
            ds = new CGetService().GetTCM_CODETYPE();

            if (ds != null)
            {
                //先绑定树型结构目录
                #region
                DataTable CODETYPETable = ds.Tables[0];
                string myFilterExpression = string.Empty;
                if (m_ModelTypeID.ToString() == string.Empty)
                {
                    myFilterExpression = "MID is null and CODETYPEID > 0";
                }
                else
                {
                    // Selects the CODETYPE row or rows for this model type; with ModelTypeID 5 the
                    // filter is MID='5'.
                    myFilterExpression = string.Format("MID='{0}'", m_ModelTypeID);
                }

                DataView CODETYPEView = new DataView(CODETYPETable);

                CODETYPEView.RowFilter = myFilterExpression;
                string title = string.Empty;
                string tTableName = string.Empty;
                // Only the first matching row is read, so the filter must match at least one row.
                tTableName = CODETYPEView[0]["TABLENAME"].ToString();
                if (tTableName == null || tTableName == string.Empty)
                {
                    return;
                }
                title = tTableName;
                string[] tableNames = { title };
                // TABLENAME may list several tables, separated by full-width or ASCII commas. For
                // example "A，B" becomes "A,B" and then the array {"A","B"}, while a single name
                // stays a one-element array.
                if (tTableName.Contains("，"))
                {
                    title = tTableName.Replace('，', ',');
                }
                if (title.Contains(","))
                {
                    tableNames = title.Split(',');
                }

                for (int i = 0; i < tableNames.Length; i++)
                {
                    DataTable Table = new DataTable();
                    DataSet Dset = new DataSet();
                    // Calls CGetService's public parameterless "Get"+name method by reflection, so
                    // each listed name must have a matching method, such as GetA for table A. A
                    // null return leaves Dset as an empty DataSet, and the table is skipped.
                    object getStockMethod = typeof(CGetService).GetMethod("Get" + tableNames[i].ToString()).Invoke(new CGetService(), null);
                    if (getStockMethod != null)
                    {
                        Dset = (DataSet)getStockMethod;
                    }

                    if (Dset != null && Dset.Tables.Count > 0)
                    {
                        #region
                        DataView myDataView = Dset.Tables[0].DefaultView;

                        // The control tracks ticked rows in the IsSelect column, so the column is
                        // added when the source table lacks it. Every row then starts as the
                        // string "false".
                        if (!myDataView.Table.Columns.Contains("IsSelect"))
                        {
                            myDataView.Table.Columns.Add("IsSelect");
                        }
                        //设置表中默认值为
                        for (int k = 0; k < myDataView.Table.Rows.Count; k++)
                        {
                            myDataView.Table.Rows[k]["IsSelect"] = "false";
                        }
                        // The filter is set on the source table's DefaultView, so ToTable copies
                        // only rows in the current language before they are merged into the
                        // combined table.
                        myDataView.RowFilter = string.Format("LANGTYPEID = '{0}'", CDataQueryCommon.m_LangTypeID);
                        Table = myDataView.ToTable();
                        dataTable.Merge(Table);
                        #endregion
                    }
                }
                // Shared with Btn_ok_Click, which clears the IsSelect marks in this view.
                CDataQueryCommon.HavingDataView = dataTable.DefaultView;
                CODETYPETable = null;
                CODETYPEView = null;
                ds = null;
                GC.Collect();
                #endregion
            }

            if (m_ModelTypeID.ToString() == string.Empty)
            {
                //在自定义编辑中使用
                this.uCodeAllSelect1.VisibilityPanel = true;//设置为可视
                this.uCodeAllSelect1.HavingDataSource = CDataQueryCommon.HavingDataView;
                return;
            }

            this.uCodeAllSelect1.VisibilityPanel = false;

            //获取树,根据类型ID
            #region 数据查询部分
            DataSet ds1 = new DataSet();
            ds1 = new CGetService().GetTreeData();
            if (ds1 != null && ds1.Tables.Count > 0)
            {
                DataView dv = ds1.Tables[0].DefaultView;
                // Keeps the tree rows of this model type in the current language, ordered by
                // ShowOrder, before handing them to the control.
                dv.RowFilter = string.Format("MID = {0} and LANGTYPEID='{1}'", m_ModelTypeID, CDataQueryCommon.m_LangTypeID);
                dv.Sort = "ShowOrder";
                DataTable dt = dv.ToTable();
                // Clone copies columns but no rows; added block nodes get rows from this schema.
                m_DtClone = dt.Clone();
                uCodeAllSelect1.CodeTreeList = dt;
                dv = null;
                ds1 = null;
                GC.Collect();
            }

            #endregion
        }
        private void Btn_ok_Click(object sender, EventArgs e)
        {
            // The form's state is left unchanged when the panel holds no controls.
            if (this.panelControl2.Controls.Count > 0)
            {
                if (uCodeAllSelect1.DataSource != null)
                {
                    DataView view = uCodeAllSelect1.DataSource;
                    if (view != null)
                    {
                        DataTable selectTable = new DataTable();
                        selectTable = view.ToTable();
                        if (selectTable != null)
                        {
                            // Limits the shared view to the current language so that only those
                            // rows get their IsSelect mark reset below.
                            CDataQueryCommon.HavingDataView.RowFilter = string.Format("LANGTYPEID = '{0}'", CDataQueryCommon.m_LangTypeID);
                            if (CDataQueryCommon.HavingDataView != null && CDataQueryCommon.HavingDataView.Count > 0)
                            {
                                for (int i = 0; i < CDataQueryCommon.HavingDataView.Count; i++)
                                {
                                    CDataQueryCommon.HavingDataView[i]["IsSelect"] = false;
                                }
                                // Commits the reset so the false marks become the rows' original
                                // values.
                                CDataQueryCommon.HavingDataView.Table.AcceptChanges();
                            }
                            ArrayList removemyarraylist = new ArrayList();
                            // Columns are gathered first and removed afterwards, because removing
                            // while walking by index would skip the column after each removal. The
                            // comparison ignores case, so "Code" and "title" are also kept.
                            for (int i = 0; i < selectTable.Columns.Count; i++)
                            {
                                if (selectTable.Columns[i].ColumnName.ToUpper() != "CODE" && selectTable.Columns[i].ColumnName.ToUpper() != "TITLE")
                                {
                                    removemyarraylist.Add(selectTable.Columns[i]);
                                }
                            }
                            foreach (DataColumn dcToRemove in removemyarraylist)
                            {
                                selectTable.Columns.Remove(dcToRemove);
                            }
                            DataView tdataView = selectTable.DefaultView;
                            // An empty selection leaves Tag null, which triggers the message below
                            // instead of closing.
                            if (tdataView.Count < 1)
                            {
                                this.Tag = null;
                            }
                            else
                            {
                                this.Tag = tdataView;//得到代码选择的数据集
                            }
                        }
                        else
                        {
                            this.Tag = null;
                        }
                    }
                }
                // DialogResult becomes OK only when Tag holds a non-empty view of CODE and TITLE
                // rows.
                if (this.Tag == null)
                {
                    MessageBoxService.ShowMessageBox(Resources.CodeNoAllowedNull);
                    return;
                }
                else
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// 右键弹出板块菜单
        /// </summary>
        private void uCodeAllSelect1_MouseRightShowPopuphandle(object sender, MouseEventArgs e)
        {
            // The control passes its TreeView as sender; each node's Tag is its DataRow from the
            // tree table.
            TreeNode node = ((TreeView)sender).GetNodeAt(e.Location);
            DataRow nodeRow = (DataRow)node.Tag;
            // The menu only opens for nodes whose Flag is "0". A node with PID "0" shows only the
            // add item, and any other Flag-0 node shows only delete and rename.
            if (nodeRow["Flag"].ToString() == "0")
            {
                if (nodeRow["PID"].ToString() != "0")
                {
                    ADdbarButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    DelbarButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    RenamebarButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
                else
                {
                    ADdbarButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    DelbarButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    RenamebarButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                // Each menu item carries the clicked node in its Tag, so the item handlers know
                // which node to act on.
                ADdbarButton.Tag = node;
                DelbarButton.Tag = node;
                RenamebarButton.Tag = node;
                popupMenu1.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// 板块名称编辑完成
        /// </summary>
        private void uCodeAllSelect1_AfterLabelEditHandle(object sender, NodeLabelEditEventArgs e)
        {
            string blockName = null;
            DataRow nodeRow = (DataRow)e.Node.Tag;
            // An empty or null label cancels the edit and reuses the node's current text as the
            // name to check and save.
            if (e.Label == "" || e.Label == null)
            {
                e.CancelEdit = true;
                blockName = e.Node.Text;
            }
            else
            {
                blockName = e.Label.Trim();
            }
            DataSet blockData = GetBlockData();
            DataTable blockTable = blockData.Tables[BlockNameInfo];
            // Looks only at blocks of the current model type. A name counts as a duplicate when
            // another block with a different No already uses it. The block being edited matches
            // its own No, so keeping the same name passes.
            DataRow[] sameTypeRows = blockTable.Select("BlockType='" + CDataQueryCommon.ModelTypeID + "'");
            foreach (DataRow row in sameTypeRows)
            {
                if (row[1].ToString().Trim() == blockName && row[0].ToString() != nodeRow["UPDATEID"].ToString())
                {
                    MessageBox.Show("请更改自定义板块名称！");
                    // Reopens the editor so the user must enter another name; the XML is left
                    // unchanged.
                    e.Node.BeginEdit();
                    e.CancelEdit = true;
                    return;
                }
            }
            foreach (DataRow row in blockTable.Rows)
            {
                // Finds the block row whose No equals the node's UPDATEID, which
                // ADdbarButton_ItemClick set to the block's number.
                if (row[0].ToString().Trim() == ((DataRow)e.Node.Tag)["UPDATEID"].ToString())
                {
                    row[1] = blockName;
                }
            }
            // Each rename rewrites the whole XML file; label editing is then switched off again
            // until the next add or rename enables it.
            blockData.WriteXml(CustomBlockPath);
            e.Node.TreeView.LabelEdit = false;
        }

        /// <summary>
        /// 新增板块
        /// </summary>
        private void ADdbarButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The Tag was set to the right-clicked node in
            // uCodeAllSelect1_MouseRightShowPopuphandle.
            DevExpress.XtraBars.BarButtonItem barButton = (DevExpress.XtraBars.BarButtonItem)e.Item;
            TreeNode parentNode = (TreeNode)barButton.Tag;
            // Editing must be enabled on the tree before BeginEdit below; the typed name is saved
            // by uCodeAllSelect1_AfterLabelEditHandle.
            parentNode.TreeView.LabelEdit = true;
            TreeNode newNode = new TreeNode();
            newNode.Text = "新板块名称";
            DataSet blockData = GetBlockData();
            DataRow blockRow = blockData.Tables[BlockNameInfo].NewRow();
            // The new number is max(No) + 1. For example, existing numbers 1 and 3 give 4. An
            // empty table is treated as 0, so the first block gets 1. Deleting the highest block
            // lets its number be reused.
            int maxValue = 0;
            foreach (DataRow row in blockData.Tables[BlockNameInfo].Rows)
            {
                int rowNo;
                if (int.TryParse(row["No"].ToString(), out rowNo) && rowNo > maxValue)
                {
                    maxValue = rowNo;
                }
            }
            string maxNo = maxValue.ToString();
            if (maxNo == string.Empty || maxNo == null)
            {
                maxNo = "0";
            }
            string newNo = Convert.ToString(int.Parse(maxNo) + 1);
            P_ID = newNo;
            // Columns are set by position in the order No, BlockName, BlockType, which is the
            // order CreateCustomBlock creates them in.
            blockRow[0] = newNo;
            blockRow[1] = "新板块名称";
            blockRow[2] = CDataQueryCommon.ModelTypeID;
            blockData.Tables[BlockNameInfo].Rows.Add(blockRow);
            // The block is saved under a placeholder name right away, so the rename handler can
            // find its row by number.
            blockData.WriteXml(CustomBlockPath);
            DataRow nodeRow = m_DtClone.NewRow();
            nodeRow["NODEID"] = 0;
            nodeRow["NODETYPE"] = 1;
            nodeRow["PID"] = -1;
            nodeRow["MID"] = P_ID;
            nodeRow["LANGTYPEID"] = 1;
            nodeRow["ShowOrder"] = 0;
            nodeRow["TITLE"] = "自定义板块";
            nodeRow["Flag"] = 0;
            // UPDATEID links the tree node to its XML row; rename and delete both look the row up
            // by this value.
            nodeRow["UPDATEID"] = newNo;
            newNode.Tag = nodeRow;
            parentNode.Nodes.Add(newNode);
            parentNode.TreeView.SelectedNode = newNode;
            // Opens the label editor on the new node; finishing the edit runs
            // uCodeAllSelect1_AfterLabelEditHandle.
            newNode.BeginEdit();
        }

        /// <summary>
        /// 删除板块
        /// </summary>
        private void DelbarButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MessageBox.Show("确认是否删除？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            DevExpress.XtraBars.BarButtonItem barButton = (DevExpress.XtraBars.BarButtonItem)e.Item;
            TreeNode node = (TreeNode)barButton.Tag;
            // Selection moves to the previous sibling before the node is removed, when such a
            // sibling exists.
            if (node.PrevNode != null)
            {
                node.TreeView.SelectedNode = node.PrevNode;
            }
            node.Remove();
            DataRow nodeRow = (DataRow)node.Tag;
            DataSet blockData = GetBlockData();
            if (blockData.Tables.Count > 0)
            {
                DataTable table = blockData.Tables[BlockNameInfo];
                // The filter compares No as a number. The string check below keeps only rows whose
                // trimmed No text equals the trimmed UPDATEID.
                DataRow[] rows = table.Select("No=" + nodeRow["UPDATEID"].ToString().Trim());
                foreach (DataRow row in rows)
                {
                    if (nodeRow["UPDATEID"].ToString().Trim() == row["No"].ToString().Trim())
                    {
                        table.Rows.Remove(row);
                    }
                }
                // CodeTable may be absent when the file held only the block table, because
                // GetBlockData adds tables only when none were read.
                table = blockData.Tables["CodeTable"];
                if (table != null)
                {
                    rows = table.Select("No=" + nodeRow["UPDATEID"].ToString().Trim());
                    foreach (DataRow row in rows)
                    {
                        if (nodeRow["UPDATEID"].ToString().Trim() == row["No"].ToString().Trim())
                        {
                            table.Rows.Remove(row);
                        }
                    }
                }
                // Clears the control's standby data before the XML is rewritten without the
                // deleted block.
                uCodeAllSelect1.StandByDataSource = null;
                blockData.WriteXml(CustomBlockPath);
            }
        }

        /// <summary>
        /// 重命名板块
        /// </summary>
        private void RenamebarButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraBars.BarButtonItem barButton = (DevExpress.XtraBars.BarButtonItem)e.Item;
            TreeNode node = (TreeNode)barButton.Tag;
            node.TreeView.LabelEdit = true;
            // Only starts the edit; the new name is checked and saved in
            // uCodeAllSelect1_AfterLabelEditHandle.
            node.BeginEdit();
        }

        /// <summary>
        /// 读取自定义板块数据
        /// </summary>
        private DataSet GetBlockData()
        {
            // Every call reads the file again, so each handler works on a fresh copy and saves it
            // with WriteXml.
            DataSet blockData = new DataSet();
            if (File.Exists(CustomBlockPath))
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                // DTDs are refused and no resolver is set, so reading the file fetches no external
                // entities.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(CustomBlockPath, settings))
                {
                    blockData.ReadXml(reader);
                }
            }
            // A missing file, or one that yields no tables, gets the empty two-table schema, so
            // callers can rely on BlockNameInfo being present.
            if (blockData.Tables.Count == 0)
            {
                CreateCustomBlock(ref blockData);
                return blockData;
            }
            DataView blockView = blockData.Tables[0].DefaultView;
            blockView.RowFilter = "BlockType=" + CDataQueryCommon.FieldTypeID.ToString();
            return blockData;
        }

        /// <summary>
        /// 创建自定义板块表结构
        /// </summary>
        private void CreateCustomBlock(ref DataSet m_Ds)
        {
            if (!m_Ds.Tables.Contains(BlockNameInfo))
            {
                DataTable blockTable = new DataTable(BlockNameInfo);
                // Both tables key rows by an Int32 No, which is the block number set in
                // ADdbarButton_ItemClick.
                blockTable.Columns.Add("No", Type.GetType("System.Int32"));
                blockTable.Columns.Add("BlockName");
                blockTable.Columns.Add("BlockType");
                m_Ds.Tables.Add(blockTable);
            }
            if (!m_Ds.Tables.Contains("CodeTable"))
            {
                DataTable codeTable = new DataTable("CodeTable");
                codeTable.Columns.Add("No", Type.GetType("System.Int32"));
                codeTable.Columns.Add("Code");
                m_Ds.Tables.Add(codeTable);
            }
        }

        /// <summary>
        /// 自定义板块文件路径
        /// </summary>
        public string CustomBlockPath
        {
            get
            {
                // Joins the application path, the configured client system path and the file name.
                // Path.Combine keeps only the configured part when that part is already a rooted
                // path.
                string path = Path.Combine(UserDataConfig.GetApplicationPath(), UserDataConfig.configXml.GetTypeVaule(EnumClass.ClientConfigEnmu.UserClientSystemPath));
                path = Path.Combine(path, "CCustomBlockCodeData.xml");
                return path;
            }
        }
    }
}
