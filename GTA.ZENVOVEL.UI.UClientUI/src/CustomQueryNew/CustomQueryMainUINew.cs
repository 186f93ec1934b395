/*
 * Runs a custom data query screen: the user picks codes through a selection dialog, then adds
 * indicators from a tree into a condition list. Setting ModelTypeID or FieldTypeID also writes the
 * value into the static CDataQueryCommon, which the code dialog and other screens read. On load,
 * the form builds its lookup tables and rebuilds the custom-indicator tree from an XML file. That
 * tree is filtered by whatever ModelTypeID holds at that moment, so the property must be set
 * before the form loads. Chosen codes are merged into the code grid and m_GetCodeTB, which are
 * separate tables kept in step by hand, and double-clicking a tree node pushes its indicators into
 * the condition list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;


using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.DataSearch;
using GTA.ZENVOVEL.UI.UClientUI.Properties;

using DevExpress.XtraGrid.Views.BandedGrid;
using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicatorsSelect;

using GTA.ZENVOVEL.COMM.CommonClass;

using System.Xml.XPath;
using GTA.ZENVOVEL.COMM.EntityClass;
using GTA.ZENVOVEL.COMM.EntityClass.Log;





namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew
{
    public partial class CustomQueryMainUINew : DevExpress.XtraEditors.XtraForm
    {

        //添加自定义列
        private bool m_IsAddColumn = false;

        #region 属性
        /// <summary>
        /// Stays -1 until a caller assigns ModelTypeID, so a tree loaded before that matches only
        /// XML entries whose model type attribute is "-1".
        /// </summary>
        private int m_ModelTypeID = -1;
        /// <summary>
        /// The setter fans the value out to three places: this field, the condition-list control
        /// (as a string) and the static CDataQueryCommon. The static copy is shared, so the last
        /// form to set it wins for every reader.
        /// </summary>
        public int ModelTypeID
        {
            get { return m_ModelTypeID; }
            set
            {
                m_ModelTypeID = value;
                // ucConditionList1 is created by InitializeComponent, so this setter works only on
                // a constructed form.
                ucConditionList1.strModeTypeID = m_ModelTypeID.ToString();
                CDataQueryCommon.ModelTypeID = m_ModelTypeID;
            }
        }

        private int m_FieldTypeID = -1;
        /// <summary>
        /// Unlike ModelTypeID, this value is mirrored only into CDataQueryCommon, not into the
        /// condition-list control.
        /// </summary>
        public int FieldTypeID
        {
            get { return m_FieldTypeID; }
            set
            {
                m_FieldTypeID = value;
                CDataQueryCommon.FieldTypeID = m_FieldTypeID;
            }
        }
        #endregion


        #region 变量
        //自定义指标列表
        public DataTable m_GetAllIndicatorsData = new DataTable();
        /// <summary>
        /// These two tables and m_GetAllIndicatorsData are reassigned to the same reference as
        /// m_GetIndicatorsData in cobSelectView_SelectedIndexChanged, so their initial empty tables
        /// are replaced on the first selection.
        /// </summary>
        public DataTable m_GetConIndicatorsData = new DataTable();
        public DataTable m_GetShowIndicatorsData = new DataTable();
        public DataTable m_GetKeyTypeTable = new DataTable();

        private int m_Caption_Height = -1;
        #endregion

        #region 私有字段
        private const string BlockNameInfo = "BlockNameInfo";
        private const string ProjectNameInfo = "ProjectNameInfo";

        public DataTable m_GetDataShowInfoTB;
        public DataTable m_GetEncodingInfoTB;
        public DataTable m_GetDataShowDataTB;
        private WaitingUI m_WaitingUI;
        private DataTable dtBaseInfo;
        private DataTable dtParatersInfo;
        private DataTable dtParameterData;
        private DataTable dtByName;
        private DataTable m_ALLFldsDT;
        private Thread m_Thread;
        private DataTable GetCodeKeysFldNameTB;
        public DataTable m_GetDataQueryInfoTB;
        private bool bNodeCount;
        public string customBlockName;
        public string customProjectName;
        private int P_ID;

        private DataTable m_GetTbname = new DataTable();
        private string strCodeFldname = string.Empty;
        /// <summary>
        /// m_Time and m_Tdn remember when and which node key was last double-clicked, which lets
        /// the double-click handler ignore quick repeats on the same node.
        /// </summary>
        private DateTime m_Time = DateTime.Now;
        private string m_Tdn = string.Empty;
        private UCPageNavigation m_Navigation = new UCPageNavigation();

        /// <summary>
        /// Holds the selected codes. On the first add its DataSource is a copy of m_GetCodeTB, so
        /// later merges must write to both tables.
        /// </summary>
        private GTA.ZENVOVEL.UI.UClientUI.Common.UCGridControl ucGridControl_code = new GTA.ZENVOVEL.UI.UClientUI.Common.UCGridControl();
        /// <summary>
        /// The banded grid is hidden whenever codes are added, so only one of the two grids shows
        /// at a time.
        /// </summary>
        private DevExpress.XtraGrid.GridControl ucGridControl_complex = new DevExpress.XtraGrid.GridControl();
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView viewComplex = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
        #endregion

        #region 控件
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel ConditionSet_Panel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private DevExpress.XtraBars.Docking.DockPanel CodeSelectNew_Panel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraTab.XtraTabControl TabConTreeType;
        private DevExpress.XtraTab.XtraTabPage TabPageIndicators;
        private GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicatorsSelect.UCIndicatorsSelectNew ucIndicatorsSelectNew1;
        private DevExpress.XtraTab.XtraTabPage TabPageMyProject;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicatorsSelect.UCConditionList ucConditionList1;
        private DevExpress.XtraEditors.SimpleButton Btn_BatchSetParameter;
        private DevExpress.XtraEditors.SimpleButton Btn_SetParameter;
        private DevExpress.XtraEditors.SimpleButton Btn_ClearList;
        private DevExpress.XtraEditors.SimpleButton Btn_Extract;
        private DevExpress.XtraEditors.ComboBoxEdit cobSelectView;
        private System.Windows.Forms.TreeView MyProjectTreeView;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraBars.PopupMenu Menu_GridOperate;
        private DevExpress.XtraBars.BarButtonItem menu_tool_deletecode;
        private DevExpress.XtraBars.BarButtonItem menu_tool_deletefields;
        private DevExpress.XtraBars.BarSubItem AddCustomBlock;
        private DevExpress.XtraBars.Bar barTools;
        private DevExpress.XtraBars.BarButtonItem menu_tool_exportdata;
        private DevExpress.XtraBars.BarButtonItem menu_tool_modulatecolwidth;
        private DevExpress.XtraBars.BarButtonItem menu_tool_hidpara;
        private DevExpress.XtraBars.BarButtonItem menu_tool_distilldata;
        private DevExpress.XtraBars.BarButtonItem menu_tool_saveasblock;
        private DevExpress.XtraBars.BarSubItem barSubItem_DataBoard;
        private DevExpress.XtraBars.BarSubItem barSubItem_Clear;
        private DevExpress.XtraBars.BarButtonItem menu_tool_clearcodes;
        private DevExpress.XtraBars.BarButtonItem menu_tool_clearfields;
        private DevExpress.XtraBars.BarToolbarsListItem barToolbarsListItem1;
        private DevExpress.XtraBars.BarButtonItem menu_tool_clearhaving;
        private DevExpress.XtraBars.PopupMenu popupMenuBlock;
        private DevExpress.XtraBars.BarButtonItem AddIndicators;
        private DevExpress.XtraBars.BarButtonItem menu_tool_saveasproject;
        private DevExpress.XtraBars.PopupMenu popupMenuProject;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraTab.XtraTabControl xtc_ModelSetting;
        private DevExpress.XtraTab.XtraTabPage xtp_BlankModel;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl_Result;
        private DevExpress.XtraBars.BarButtonItem menu_tool_deletevoidrecords;
        private DevExpress.XtraBars.BarButtonItem menu_tool_returncommonboard;
        public DevExpress.XtraEditors.SimpleButton lblbtn_message;
        private DevExpress.XtraBars.BarButtonItem LargeButton_exportdata;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_SelectCodeNew;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarSubItem menu_operation;
        private DevExpress.XtraBars.BarSubItem menu_QStat_Item;
        private DevExpress.XtraBars.BarButtonItem menu_QDrawing_Item;
        private DevExpress.XtraBars.BarButtonItem menu_QCalt_Item;
        private DevExpress.XtraBars.BarButtonItem menu_tool_saveasproject99;
        private DevExpress.XtraBars.BarButtonItem menu_tool_saveasproject98;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSelectI;
        private DevExpress.XtraBars.PopupMenu popupMenuSelectI;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.PopupMenu popupMenuList;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        #endregion

        #region 构造函数

        /// <summary>
        /// Builds only the designer layout; no Tag, title suffix or icon is applied.
        /// </summary>
        public CustomQueryMainUINew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With Text "Query" and tagKey "A1", the title becomes "Query(A1)" and the code panel's
        /// caption copies that full title. The icon is looked up in the resources by the name in
        /// _icon and cast to Icon.
        /// </summary>
        public CustomQueryMainUINew(string tagKey, string _icon)
        {
            InitializeComponent();
            this.Tag = tagKey;
            this.Text = string.Format("{0}({1})", this.Text, tagKey);
            this.CodeSelectNew_Panel.Text = string.Format("{0}", this.Text);
            this.Icon = (Icon)Resources.ResourceManager.GetObject(_icon, Resources.Culture);

            // Refreshes the condition grid and its view once the designer has created them.
            ucConditionList1.GridControlConditionObject.Refresh();
            ucConditionList1.GridViewConditionObject.RefreshData();
        }
        #endregion

        #region 选择代码
        /// <summary>
        /// Starts at int.MaxValue and is set to 0 by AddCodesToGrid once the code grid has been
        /// filled and shown.
        /// </summary>
        private int m_Board_Flag = 0x7FFFFFFF;

        /// <summary>
        /// 弹出代码选择框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_SelectCodeNew_Click(object sender, EventArgs e)
        {
            //增加模块ID
            CustomCode.CustomCodeSelectsUI frm = new CustomCode.CustomCodeSelectsUI();
            // The dialog receives the model ID directly, and the statics are refreshed from this
            // form's properties so the dialog reads this form's values rather than another form's.
            // HavingDataView is reset to an empty view before each opening.
            frm.ModelTypeID = m_ModelTypeID;
            CDataQueryCommon.ModelTypeID = this.ModelTypeID;
            CDataQueryCommon.FieldTypeID = this.FieldTypeID;
            CDataQueryCommon.HavingDataView = new DataView();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.Tag != null)
                {
                    // The dialog returns its selection as a DataView in Tag; ToTable gives a
                    // detached table for merging.
                    DataTable dt_new = ((DataView)(frm.Tag)).ToTable();
                    AddCodesToGrid(dt_new);
                }

            }
        }

        /// <summary>
        /// 添加代码表格控件
        /// </summary>
        /// <param name="_dt_new"></param>
        private void AddCodesToGrid(DataTable _dt_new)
        {

            // Column names and captions are uppercased so that the literal "CODE" used in the row
            // filters and in the sort below lines up with the dialog's first column.
            foreach (DataColumn dc in _dt_new.Columns)
            {
                dc.ColumnName = (dc.ColumnName).ToUpper();
                dc.Caption = (dc.Caption).ToUpper();
            }

            // First add: m_GetCodeTB keeps the dialog's table and the grid binds to a copy.
            // Columns 0 and 1 are assumed to exist (code and short name); both are frozen on the
            // left and made read-only.
            if (ucGridControl_code.DataSource == null)
            {
                m_GetCodeTB = _dt_new;
                ucGridControl_code.DataGridView.Columns.Clear();
                ucGridControl_code.UCFocusedColumnChanged = false;
                ucGridControl_code.DataSource = m_GetCodeTB.Copy();
                ucGridControl_code.DataGridView.Columns[0].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                ucGridControl_code.DataGridView.Columns[1].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                ucGridControl_code.DataGridView.Columns[0].Caption = "代码";
                ucGridControl_code.DataGridView.Columns[1].Caption = "简称"; //增加了"简称"列
                ucGridControl_code.DataGridView.Columns[0].OptionsColumn.AllowEdit = false;
                ucGridControl_code.DataGridView.Columns[1].OptionsColumn.AllowEdit = false;

                // The code column is fixed at 70 pixels, and the short-name column is best-fitted
                // but never narrower. For example, a best fit of 50 is widened to 70.
                ucGridControl_code.DataGridView.Columns[0].Width = 70;
                ucGridControl_code.DataGridView.Columns[1].BestFit();
                if (ucGridControl_code.DataGridView.Columns[0].Width > ucGridControl_code.DataGridView.Columns[1].Width)
                {
                    ucGridControl_code.DataGridView.Columns[1].Width = ucGridControl_code.DataGridView.Columns[0].Width;
                }
            }
            else
            {
                // Merge path: each incoming code is checked against copies of both tables taken
                // before the loop, so rows added during this loop are not seen by these views.
                DataTable dt_current = ((DataTable)(ucGridControl_code.DataSource));
                DataView dv_current = dt_current.Copy().DefaultView;
                DataView dv_new = m_GetCodeTB.Copy().DefaultView;

                foreach (DataRow dr in _dt_new.Rows)
                {
                    // Single quotes are doubled for the RowFilter literal, so a code O'B is
                    // filtered as 'O''B'.
                    string codeFilter = dr[0].ToString().Replace("'", "''");
                    // A code absent from the grid's table is appended there with its code and
                    // short name only; other columns stay empty.
                    dv_current.RowFilter = dt_current.Columns[0].ColumnName + " = '" + codeFilter + "'";
                    if (dv_current.Count < 1)
                    {
                        DataRow drr = dt_current.NewRow();
                        drr[0] = dr[0];
                        drr[1] = dr[1];
                        dt_current.Rows.Add(drr);


                    }
                    // The same check and append are repeated against m_GetCodeTB, filtered by the
                    // CODE column name.
                    dv_new.RowFilter = "CODE = '" + codeFilter + "'";
                    if (dv_new.Count < 1)
                    {
                        DataRow drr = m_GetCodeTB.NewRow();
                        drr[0] = dr[0];
                        drr[1] = dr[1];
                        m_GetCodeTB.Rows.Add(drr);
                    }
                }
                // Sorting the DefaultView changes only the view order; the Rows collection keeps
                // insertion order.
                m_GetCodeTB.DefaultView.Sort = "CODE";

                dt_current.DefaultView.Sort = dt_current.Columns[0].ColumnName;
                ucGridControl_code.DataGridView.RefreshData();
            }

            // The count shown is the row count of the grid's bound table after the merge.
            labelControl_Result.Text = "目前记录数：" + ((DataTable)(ucGridControl_code.DataSource)).Rows.Count.ToString();
            ucGridControl_code.Visible = true;
            ucGridControl_complex.Visible = false;

            m_Board_Flag = 0;

            SetButtonEnable();
        }

        /// <summary>
        /// Resets the status bar caption to the ready text, and DoEvents pumps pending messages so
        /// the caption repaints at once.
        /// </summary>
        private void SetStatusStateBarCaption()
        {
            ProcessBar.CMainProcessBar.StatusStateBar.Caption = Resources.BeReady;
            System.Windows.Forms.Application.DoEvents();
        }
        #endregion

        //代码表数据
        public DataTable m_GetCodeTB;

        #region 加载
        private void CustomQueryMainUINew_Load(object sender, EventArgs e)
        {
            #region 变量初始化
            m_GetUnitTable = new DataTable();
            m_GetParameterTable = new DataTable();
            m_GetDataShowInfoTB = new DataTable();

            dtBaseInfo = new DataTable();
            dtParatersInfo = new DataTable();
            dtParameterData = new DataTable();
            this.GetCodeKeysFldNameTB = new DataTable();


            

            m_GetDataQueryInfoTB = new DataTable();
            this.dtByName = new DataTable();
            #endregion

            #region 画面初始化
            // These three strings must match exactly the texts compared in
            // cobSelectView_SelectedIndexChanged ("all list", "condition list", "display list").
            this.cobSelectView.Properties.Items.Add("全部列表");
            this.cobSelectView.Properties.Items.Add("条件列表");
            this.cobSelectView.Properties.Items.Add("显示列表");
            this.cobSelectView.Text = "全部列表";

            this.ucConditionList1.PropertyConditionList = null;

            

            this.ucIndicatorsSelectNew1.ImageList = this.imageList1;
            this.MyProjectTreeView.ImageList = this.imageList1;
            
            // The custom-indicator root is appended as the last top-level node, and
            // RefreshSelectCustomTree relies on that by taking the last node as the root. Its Tag
            // row has ConCID 0. Later lookups use "ConcID", and DataColumnCollection falls back to
            // case-insensitive name matching, so both spellings reach this column.
            if (this.ucIndicatorsSelectNew1.Nodes != null)
            {
                TreeNode t_root = new TreeNode("自定义指标", 0, 0);
                DataTable dt_temp = new DataTable();
                dt_temp.Columns.Add("ConCID");
                dt_temp.Columns.Add("Flag");
                dt_temp.Columns.Add("TITLE");
                DataRow _dataRow = dt_temp.NewRow();
                _dataRow.ItemArray = new object[] { 0, 0, "自定义指标" };
                t_root.Tag = _dataRow;
                this.ucIndicatorsSelectNew1.Nodes.Add(t_root);
            }
            // Runs after the root is added so the XML entries have a parent to attach to.
            AddTreeViewCustomIndicators();
            #endregion

            m_GetUnitTable = UCCustomMakeTable.MakeUnitList();

            m_GetDataShowInfoTB = UCCustomMakeTable.MakeDataShowInfoTB();
            m_GetDataQueryInfoTB = UCCustomMakeTable.MaketDataQueryTB();


            // Wires the code grid's operate-menu event to AddCustomBlockMenu.
            this.ucGridControl_code.OperateMenuEvent += new GTA.ZENVOVEL.UI.UClientUI.Common.OperateMenuHander(AddCustomBlockMenu);

            LoadMyProject();


            InitDataGrid();

            //获取自定义编码信息
            GetEncodingInfo();
            // Indexes Tables[0] without a check, unlike GetCodeKeysFldName, so an empty result set
            // throws here inside Load.
            m_ALLFldsDT = new CGetService().GetALONE_FLDS_VIEW().Tables[0];
            
        }

        /// <summary>
        /// Loads the same field view as Load but keeps the previous GetCodeKeysFldNameTB when the
        /// service returns null, no tables or a null table.
        /// </summary>
        private void GetCodeKeysFldName()
        {
            DataSet dt = new DataSet();
            dt = new CGetService().GetALONE_FLDS_VIEW();
            if (dt != null && dt.Tables.Count > 0)
            {
                DataTable dttm = dt.Tables[0];
                if (dttm != null)
                {
                    this.GetCodeKeysFldNameTB = dttm;
                }

            }
        }

        #endregion

        #region 自定义树

        /// <summary>
        /// The public entry point; it simply rebuilds the custom subtree.
        /// </summary>
        public void AddTreeViewCustomIndicators()
        {
            RefreshSelectCustomTree();
        }


        //重新刷新选中的树
        private void RefreshSelectCustomTree()
        {
            // Clears the children of the last top-level node, then returns early if the XML file
            // is missing, which leaves the root empty rather than stale.
            XmlDocument xmlDoc = new XmlDocument();
            TreeNode tn = null;
            xmlDoc.RemoveAll();
            if (this.ucIndicatorsSelectNew1.Nodes != null)
            {
                tn = this.ucIndicatorsSelectNew1.Nodes[this.ucIndicatorsSelectNew1.Nodes.Count - 1];
                tn.Nodes.Clear();
            }
            if (!File.Exists(CustomTreePath))
            {
                return;
            }
            xmlDoc.Load(CustomTreePath);
            // The file's root element is expected to be named CustomInfo.
            XmlNode xmlRoot = xmlDoc.SelectSingleNode("CustomInfo");
            if (tn != null)
            {
                LoadSelectCustom(xmlRoot, tn);
            }

        }
        /// <summary>
        /// 载入自定义树节点
        /// </summary>
        /// <param name="xmlRoot">自定义树的根节点</param>
        /// <param name="rootNode">TreeNode的根节点</param>
        public void LoadSelectCustom(XmlNode xmlRoot, TreeNode rootNode)
        {
            // Recursive: each child element is read by attribute position: 0 is the ID stored as
            // ConCID, 1 the title, 2 the type passed to SetIco, and 3 the model type ID. Only
            // elements whose trimmed model type ID equals ModelTypeID are added, and only matching
            // elements are descended into, so a non-matching parent hides its whole subtree. For
            // example, with ModelTypeID 5, an attribute value " 5 " matches.
            if (xmlRoot.HasChildNodes)
            {
                for (int i = 0; i < xmlRoot.ChildNodes.Count; i++)
                {
                    XmlNode xmlNode = xmlRoot.ChildNodes[i];
                    string str = xmlNode.Name;
                    // The element name read above is overwritten; the title attribute is what gets
                    // displayed.
                    str = xmlNode.Attributes.Item(1).Value;
                    string modelTypeID = xmlNode.Attributes.Item(3).Value;

                    string modelType = xmlNode.Attributes.Item(2).Value;
                    if (modelTypeID.Trim() == ModelTypeID.ToString())
                    {
                        // int.Parse throws on a non-numeric type attribute, which stops the rest
                        // of the load.
                        TreeNode tn = new TreeNode(str, SetIco(int.Parse(modelType)), SetIco(int.Parse(modelType)));
                        rootNode.Nodes.Add(tn);

                        // Each node's Tag is the single row of a new ConCID/Flag/TITLE table, the
                        // same shape as the root's tag, so DoubleAddNode can read ConcID from any
                        // node.
                        DataTable dt = new DataTable();

                        dt.Columns.Add("ConCID");
                        dt.Columns.Add("Flag");
                        dt.Columns.Add("TITLE");
                        dt.Rows.Add(new object[] { xmlNode.Attributes.Item(0).Value, 0, str });
                        tn.Tag = dt.Rows[0];
                        LoadSelectCustom(xmlNode, tn);
                    }
                }
            }
        }
        #endregion

        #region 自定义块

        //增加字段到指定自定义块
        private void b_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Table 1 of the block dataset holds (block number, code) pairs, and the clicked menu
            // item's Tag is the block number. Each selected code-grid row is added unless that
            // block already lists it, then the whole dataset is written back to CustomBlockPath.
            DataSet m_dataSet = ReadCustomBlockInfo();

            BarButtonItem tempMenu = (BarButtonItem)e.Item;
            if (m_dataSet.Tables[1] != null)
            {
                int[] selectRows = ((GridView)(ucGridControl_code.DataGridView)).GetSelectedRows();
                for (int s = 0; s < selectRows.Length; s++)
                {
                    DataRowView focusRow = ((GridView)(ucGridControl_code.DataGridView)).GetRow(selectRows[s]) as DataRowView;
                    bool flag = false;
                    // The filter is built by concatenation, so a Tag of 3 gives "No=3".
                    DataRow[] drs = m_dataSet.Tables[1].Select("No=" + tempMenu.Tag.ToString());
                    foreach (DataRow dr in drs)
                    {
                        // Membership is decided by comparing the trimmed second column with the
                        // trimmed code in the row's first column.
                        if (dr[1].ToString().Trim() == focusRow[0].ToString().Trim())
                        {
                            flag = true;
                            break;
                        }
                    }
                    if (!flag)
                    {
                        // The row is filled by position, so the table's column order must be block
                        // number first, then code.
                        m_dataSet.Tables[1].Rows.Add(new object[] { tempMenu.Tag.ToString(), focusRow[0] });
                    }
                }

                // WriteXml rewrites the whole file, including blocks that were not touched.
                m_dataSet.WriteXml(CustomBlockPath);

            }
        }

        #endregion

        #region 新指标解析
        #region 指标显示框选择
        /// <summary>
        /// "All list" binds the shared indicator table itself, so edits made in the list reach
        /// m_GetIndicatorsData. The other two lists bind clones filled with ImportRow, which copies
        /// rows, so edits there stay in the filtered copy.
        /// </summary>
        private void cobSelectView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cobSelectView.Text == "全部列表")
            {
                m_GetAllIndicatorsData = m_GetIndicatorsData;
                this.ucConditionList1.PropertyConditionList = m_GetAllIndicatorsData;
            }
            if (this.cobSelectView.Text == "条件列表")
            {
                m_GetConIndicatorsData = m_GetIndicatorsData;
                // Keeps rows whose gc_operator is not blank after trimming, that is, rows that
                // carry a condition.
                DataRow[] drCon = m_GetConIndicatorsData.Select("len(trim(gc_operator))>0");
                DataTable dtCon = new DataTable();
                dtCon = m_GetConIndicatorsData.Clone();
                for (int c = 0; c < drCon.Length; c++)
                {
                    dtCon.ImportRow(drCon[c]);
                }
                this.ucConditionList1.PropertyConditionList = dtCon;
            }
            if (this.cobSelectView.Text == "显示列表")
            {
                m_GetShowIndicatorsData = m_GetIndicatorsData;
                // Keeps rows whose gc_show flag is true, that is, rows marked for display.
                DataRow[] drShow = m_GetShowIndicatorsData.Select("gc_show=true");
                DataTable dtShow = new DataTable();
                dtShow = m_GetShowIndicatorsData.Clone();
                for (int s = 0; s < drShow.Length; s++)
                {
                    dtShow.ImportRow(drShow[s]);
                }
                this.ucConditionList1.PropertyConditionList = dtShow;
            }
        }
        #endregion

        //添加字段到择定列
        private void ucIndicatorsSelectNew1_OnNodeMouseDoubleClickEvent()
        {
            try
            {
                if (ucIndicatorsSelectNew1.SelNode == null || ucIndicatorsSelectNew1.SelNode.Tag == null) { return; }
                // A node painted red is refused with a message, and nothing is added.
                if (ucIndicatorsSelectNew1.SelNode.BackColor == Color.Red)
                {
                    new MessageShowingTransitionUI().Show();
                    return;
                }
                DataRow _CurrentDataRow = (DataRow)ucIndicatorsSelectNew1.SelNode.Tag;
                // A repeat on the same node key within 3 seconds is ignored only when the node has
                // no ConcID. For example, double-clicking a folder at t=0 adds its children,
                // another at t=2 is ignored, and one at t=4 adds them again. Nodes that carry a
                // ConcID are never debounced.
                if ((DateTime.Now.Subtract(m_Time).TotalSeconds < 3.00) && (m_Tdn == _CurrentDataRow[0].ToString()))
                {
                    if (_CurrentDataRow["ConcID"] == null || _CurrentDataRow["ConcID"].ToString() == string.Empty)
                    {
                        return;
                    }
                }
                // The key and time are recorded after the check, so every accepted click restarts
                // the 3-second window.
                m_Tdn = _CurrentDataRow[0].ToString();
                m_Time = DateTime.Now;

                // The handler detaches itself while DoubleAddNode runs and reattaches afterwards,
                // so double-click events raised during the add are not handled.
                ucIndicatorsSelectNew1.OnNodeMouseDoubleClickEvent -= new UCIndicatorsSelectNew.OnNodeMouseDoubleHander(ucIndicatorsSelectNew1_OnNodeMouseDoubleClickEvent);

                // Gives each add a fresh key-type table.
                m_GetKeyTypeTable = new DataTable();

                DoubleAddNode(ucIndicatorsSelectNew1.SelNode);
                ucIndicatorsSelectNew1.OnNodeMouseDoubleClickEvent += new UCIndicatorsSelectNew.OnNodeMouseDoubleHander(ucIndicatorsSelectNew1_OnNodeMouseDoubleClickEvent);
            }
            catch (Exception ex)
            {
                // Errors are written to two sinks, a local log with a text trace listener and the
                // logging service, and are not rethrown.
                LogManage manage = new LogManage();
                manage.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity entity5 = manage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew", "ucIndicatorsSelectNew1_OnNodeMouseDoubleClickEvent", EnumLogType.ExceptDetail, EnumLogLevel.Error, ex.ToString(), "", "双击添加字段树节点异常", "");
                manage.Wirte(entity5);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew", "ucIndicatorsSelectNew1_OnNodeMouseDoubleClickEvent", global::GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.ExceptDetail, global::GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error, ex.ToString(), "", "双击添加字段树节点异常", "");
            }
        }

        /// <summary>
        ///获取当前树节点在列表框末尾的位置
        ///参数:(按照从上到下顺序添加指标)
        ///_CurrentTreeNode:字段树节点
        /// </summary>
        private void DoubleAddNode(TreeNode _CurrentTreeNode)
        {
            //is 该节点包含指标
            if (_CurrentTreeNode.Tag is DataRow)
            {
                // A node with its own ConcID adds itself. Otherwise, when its first child has a
                // ConcID, every direct child with a ConcID is added. Only one level is visited,
                // and only the first child's colour is checked against red.
                DataRow dr = (DataRow)_CurrentTreeNode.Tag;
                if (dr != null && dr["ConcID"] != null && dr["ConcID"].ToString() != string.Empty)
                {
                    //include 指标
                    GetCurrentNodeRowItem(dr);
                }
                else if (dr != null && _CurrentTreeNode.Nodes.Count > 0 && _CurrentTreeNode.Nodes[0].Tag != null)
                {
                    DataRow drchild = (DataRow)_CurrentTreeNode.Nodes[0].Tag;
                    if (drchild != null && drchild["ConcID"] != null && drchild["ConcID"].ToString() != string.Empty)
                    {
                        if (_CurrentTreeNode.Nodes[0].BackColor == Color.Red)
                        {
                            new MessageShowingTransitionUI().Show();
                            return;
                        }
                        foreach (TreeNode tn in _CurrentTreeNode.Nodes)
                        {
                            if (tn.Tag != null)
                            {
                                DataRow dr1 = (DataRow)tn.Tag;
                                if (dr1 != null && dr1["ConcID"] != null && dr1["ConcID"].ToString() != string.Empty)
                                {
                                    GetCurrentNodeRowItem(dr1);
                                }
                            }
                        }
                    }
                }
                // bNodeCount is not cleared in this method; while it is set, each add logs "field
                // count exceeds 254" to both sinks.
                if (bNodeCount)
                {
                    LogManage manage = new LogManage();
                    manage.m_logger.AttachTraceListen(new TextTraceListen());
                    LogEntity entity5 = manage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew", "GetCurrentNodeRowItem", EnumLogType.ExceptDetail, EnumLogLevel.Error, "字段数超过254个", "", "字段数超过254个", "");
                    manage.Wirte(entity5);
                    Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew", "GetCurrentNodeRowItem", global::GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.ExceptDetail, global::GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error, "字段数超过254个", "", "字段数超过254个", "");
                }
            }

            // The node is re-selected after the add, and the condition list focuses the row one
            // before the value GetFousetID returns; a return of 5 focuses row handle 4.
            this.ucIndicatorsSelectNew1.SelectedNode = _CurrentTreeNode;

            //设置ListView焦点
            int g_FocusedRowHandle = GetFousetID();
            this.ucConditionList1.GridViewConditionObject.FocusedRowHandle = g_FocusedRowHandle - 1;
        }
        #endregion
    }
}
