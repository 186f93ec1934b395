/*
 * Runs the data query window and loads the codes that belong to the node a user picks in the
 * database tree. The constructor sets toolbar glyphs from resources and, for the two integrated
 * client types, swaps the main toolbar items for their duplicate menu items. A node click reaches
 * ucDataBaseSelect1_GetClickNodeArgs, which calls LoadNodesImformation and enables or disables the
 * search, save and clear buttons based on its result. For a positive CODETYPEID,
 * LoadNodesImformation calls GetCodeList first, which fills CodeList, and then GetCodeListTree,
 * which binds CodeList to uCodeAllSelect1, so that order must be kept. The instance fields
 * BACKView, CodeList and m_CODETYPEID and the static CDataQueryCommon members carry the state
 * between these steps.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Reflection;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;

using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.DataSearch;
using GTA.ZENVOVEL.SERVICE.RalleMex;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.COMM.EntityClass.Log;
using GTA.ZENVOVEL.COMM.CommonClass.EnumClass;

namespace GTA.ZENVOVEL.UI.UClientUI
{
    /// <summary>
    /// 数据查询界面的类
    /// </summary>
    public partial class DataMain : DevExpress.XtraEditors.XtraForm
    {
        #region ---字段定义---------
        private string[] m_TableFieldList;                     //用与存储表的字段信息（主要用于创建表的索引）
        /// <summary>
        /// Holds the last row passed to LoadNodesImformation; the click handler compares it by
        /// reference to skip a repeat click on the same node.
        /// </summary>
        private DataRow BACKView = null;                       //备份用户在目录树上的选择的视图
        private string TableName;                              //操作的表名称;
        private string DBName;                                 //数据库名称;
        private DataRow m_PageDataRow;                         //分页所使用的数据定制分析用户的字段选择
        private int m_TBID = -1;                               //用于在转换时进行修改 时间字段
        private int m_FLDID = -1;                              //用于在转换时进行修改 时间字段
        private int pageNo = 1;                                //页码
        private int PageSize = CDataQueryCommon.PageSize;    //每页显示记录数
        /// <summary>
        /// Starts at int.MaxValue and is not reassigned in this file.
        /// </summary>
        private int PageCount = int.MaxValue;                  //页数
        private DataTable FieldList = new DataTable();         //用于存储字段信息的类
        /// <summary>
        /// Set to null whenever the selected node has no usable codes; GetCodeListTree checks it
        /// for null and hides the code page in that case.
        /// </summary>
        private DataTable CodeList = new DataTable();          //用于存储代码信息的类
        private int TableID = int.MaxValue;                    //表格的ID号
        private int m_ISHASTIMEKEY = int.MaxValue;             //是否含有时间主键的标识
        /// <summary>
        /// Starts at int.MaxValue and is set only when a node's CODETYPEID is greater than zero, so
        /// it keeps the last positive value across nodes without codes.
        /// </summary>
        private int m_CODETYPEID = int.MaxValue;               //代码类型id
        private System.Threading.Thread m_Thread;              //实现查询功能的线程
        private Common.UCPageNavigation m_Navigation = new GTA.ZENVOVEL.UI.UClientUI.Common.UCPageNavigation();  //显示数据时的翻页导航器
        private LabelControl m_Label = new LabelControl();     //用于不记录总数时标识记录数的标签
        private string M_TABLENAME = string.Empty;             //缓存中数据的表名
        private string M_CONDITIONSEARCH = string.Empty;       //缓存中数据的表的记录集汇总条件
        private string M_SPECAILCONDITION = string.Empty;      //缓存中数据的表的记录集汇总条件
        private int M_PAGETBID = -1;                           //缓存中数据的表的页面内容的数据表的ID号
        private int M_DATACOUNT = int.MaxValue;                //缓存中数据的表的记录数
        private Common.UCGridControl m_COMMONCONTROL = new GTA.ZENVOVEL.UI.UClientUI.Common.UCGridControl(); //用于显示数据的Grid控件
        private DataSearch.WaitingUI m_WaitingUI = null;       //显示等待时的界面---代码值转义异常情况下进行显示
        private DataTable m_QueryDataDT = new DataTable();     //查询的数据结果集
        private DataView m_BACKFLDSVIEW = new DataView();      //用于备份字段的值
        /// <summary>
        /// Starts as null and is not assigned in this file.
        /// </summary>
        private DataTable m_EncodingInfoTB = null;             //将代码信息初始化为类内变量，在窗体加载时进行初始化
        private bool m_IsSearchNode = false;                   //设定是否进行修改了节点
        /// <summary>
        /// Added to the form's controls in the constructor and hidden there.
        /// </summary>
        private PanelControl m_Panel = new PanelControl();     //在主界面中显示代码界面
        private string m_ConcIDStr = string.Empty;             //保存连接的id的列表
        #endregion
        #region ---控件定义---------
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.Bar barMainMenu;
        private DevExpress.XtraBars.BarButtonItem menu_operation_select;
        private DevExpress.XtraBars.BarButtonItem menu_operation_dataExport;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton but_ClearData;
        private DevExpress.XtraEditors.SimpleButton but_readdata;
        private DevExpress.XtraEditors.SimpleButton but_savedata;
        private DevExpress.XtraEditors.SimpleButton but_searchdata;
        private UCDataBaseSelect ucDataBaseSelect1;
        private GTA.ZENVOVEL.UI.UClientUI.DataSearch.UserControl.UConditionSelect uConditionSelect1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraBars.BarButtonItem menu_operation_searchField;
        private DevExpress.XtraBars.BarSubItem menu_operation;
        private DevExpress.XtraBars.Bar barTools;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraTab.XtraTabControl xtc_SerachTable;
        private GTA.ZENVOVEL.UI.UClientUI.DataSearch.UserControl.UCodeAllSelect uCodeAllSelect1;
        private GTA.ZENVOVEL.UI.UClientUI.DataSearch.UCTabPageIndexControl ucTabPageIndexControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.PopupMenu Menu_Grid;
        private DevExpress.XtraBars.BarButtonItem btn_CopySelectColumn;
        private DevExpress.XtraBars.BarButtonItem btn_DeleteSelectColumn;
        private DevExpress.XtraBars.BarButtonItem btn_CopySelectRow;
        private DevExpress.XtraBars.BarButtonItem btn_DeleteSelectRow;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem menu_barsub_resultpage;
        private DevExpress.XtraBars.BarListItem menu_barlist_result;
        private DevExpress.XtraBars.BarSubItem menu_barsub_fieldpage;
        private DevExpress.XtraBars.BarListItem menu_barlist_field;
        private DevExpress.XtraBars.BarSubItem menu_Stat_Item;
        private DevExpress.XtraBars.BarButtonItem menu_Drawing_Item;
        private DevExpress.XtraBars.BarButtonItem menu_Calc_Item;
        private DevExpress.XtraBars.BarSubItem menu_Calcs_Item;
        private DevExpress.XtraBars.BarButtonItem menu_operation_select1;
        private DevExpress.XtraBars.BarButtonItem menu_operation_dataExport1;
        private DevExpress.XtraBars.BarButtonItem menu_operation_searchField1;
        private DevExpress.XtraBars.BarSubItem menu_Stat_Item1;
        private DevExpress.XtraBars.BarSubItem barSubItem11;
        #endregion
        #region 构造函数[数据查询界面--->初始化]
        /// <summary>
        /// 构造函数--用户登录介绍进行数据查询的界面,主要用于进行数据查询的界面的初始化
        /// </summary>
        public DataMain()
        {
            // Must run first, because every statement after it sets properties on controls that it
            // creates.
            InitializeComponent();
            //加载工具条
            this.menu_operation_select.Glyph = (Image)Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_DISTILL, Properties.Resources.Culture);
            // Each glyph is loaded by its resource name with the resources' Culture and cast to
            // Image; a name with no matching resource leaves the item without a glyph.
            this.menu_operation_searchField.Glyph = (Image)Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_FIELDSEARCH, Properties.Resources.Culture);
            this.menu_operation_dataExport.Glyph = (Image)Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_EXPORT, Properties.Resources.Culture);
            this.menu_Stat_Item.Glyph = (Image)Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_STATANALYSE, Properties.Resources.Culture);
            this.menu_Drawing_Item.Glyph = (Image)Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_GRAPHANALYSE, Properties.Resources.Culture);
            this.menu_Calc_Item.Glyph = (Image)Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_ACCOUNTANALYSE, Properties.Resources.Culture);

            // The three sub-menus for table selection, result page and field page get their own
            // images in the same way.
            this.barSubItem1.Glyph = (Image)Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_SELECT_TABLE, Properties.Resources.Culture);            
            this.menu_barsub_resultpage.Glyph = (Image)Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_RESULT_PAGE, Properties.Resources.Culture);            
            this.menu_barsub_fieldpage.Glyph = (Image)Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_FIELD_PAGE, Properties.Resources.Culture);

            //在数据查询界面--菜单--操作中新增--悬停
            this.menu_operation_select1.Glyph = (Image)Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_DISTILL, Properties.Resources.Culture);
            this.menu_operation_searchField1.Glyph = (Image)Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_FIELDSEARCH, Properties.Resources.Culture);
            this.menu_operation_dataExport1.Glyph = (Image)Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_EXPORT, Properties.Resources.Culture);
            this.menu_Stat_Item1.Glyph = (Image)Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_STATANALYSE, Properties.Resources.Culture);
            this.barSubItem11.Glyph = (Image)Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_SELECT_TABLE, Properties.Resources.Culture);            


            // The client type is read from the UserDataConfig singleton, so the layout chosen here
            // follows the running client rather than any node selection.
            UserDataConfig _UserDataConfig = UserDataConfig.Instance;
            int iClienttype = _UserDataConfig.GetClientType();
            // For the operation-integrated and person-integrated client types, the five main
            // toolbar items are hidden and their duplicates ending in 1 are always shown; any
            // other type keeps the designer's visibility.
            if (iClienttype == (int)FuncationType.OperationIntergrated || iClienttype == (int)FuncationType.PersonIntergrated)
            {
                this.menu_operation_select.Visibility = BarItemVisibility.Never;
                this.menu_operation_searchField.Visibility = BarItemVisibility.Never;
                this.menu_operation_dataExport.Visibility = BarItemVisibility.Never;
                this.menu_Stat_Item.Visibility = BarItemVisibility.Never;
                this.barSubItem1.Visibility = BarItemVisibility.Never;

                this.menu_operation_select1.Visibility = BarItemVisibility.Always;
                this.menu_operation_searchField1.Visibility = BarItemVisibility.Always;
                this.menu_operation_dataExport1.Visibility = BarItemVisibility.Always;
                this.menu_Stat_Item1.Visibility = BarItemVisibility.Always;
                this.barSubItem11.Visibility = BarItemVisibility.Always;
            }

            // The panel sits directly on the form and stays hidden until other code shows it.
            this.Controls.Add(m_Panel);
            this.m_Panel.Visible = false;
        }
        #endregion
        #region 方法集合
        #region 按钮的可用性
        /// <summary>
        /// Enables or disables the search, save and clear buttons together. The read button is not
        /// affected.
        /// </summary>
        private void ButtonShowOrHide(bool _ShowOrHide)
        {
            this.but_searchdata.Enabled = _ShowOrHide;
            this.but_savedata.Enabled = _ShowOrHide;
            this.but_ClearData.Enabled = _ShowOrHide;           
        }
        #endregion

        #region 数据框架的方法集合（编辑条件界面的SDataBaseSelect的ITabChangeArgs事件方法）
        /// <summary>
        /// 是否允许通过节点载入数据框架，ITabChange自事件句柄
        /// </summary>
        /// <param name="o"></param>
        private void ucDataBaseSelect1_GetClickNodeArgs(object o)
        {
            // DataRow objects are compared by reference, so clicking the node that is already
            // loaded does nothing and keeps the current conditions and codes. A null argument
            // while a node is loaded still passes this check.
            if (this.BACKView!=(DataRow)o)
            {
                // The positioning flag is shared through CDataQueryCommon and is reset before the
                // new node loads, so earlier positioning no longer applies.
                CDataQueryCommon.IsOrientation = false;                             //以前的numUP控件修改过了，现在不符合定位的条件了。
                // On success the buttons are enabled, and the tab control is re-enabled because a
                // failed table load earlier may have disabled it. On failure only the buttons are
                // disabled.
                if (this.LoadNodesImformation(o) == true)
                {
                    ButtonShowOrHide(true);
                    if (xtraTabControl1.Enabled == false)
                    {
                        xtraTabControl1.Enabled = true;
                    }
                }
                else
                {
                    ButtonShowOrHide(false);
                }
            }
        }
        #endregion
        #region 用户在节点树上选择节点首先加载节点对应应该有的信息
        /// <summary>
        /// 用户在节点树上选择节点首先加载节点对应应该有的信息
        /// </summary>
        /// <param name="_NodeRow"></param>
        private bool LoadNodesImformation(object _NodeRow)
        {
            try
            {
                // The row is stored before any checks, so a node whose load fails still counts as
                // current and a second click on it is ignored.
                this.BACKView = (DataRow)_NodeRow;
                // The code page is shown and selected by default; the branches below hide it again
                // when the node has no codes.
                this.xtraTabPage1.PageVisible = true;
                this.xtraTabControl1.SelectedTabPageIndex = 0;
                // With no row or an empty CODETYPEID, both the code branch and the CONCID branch
                // are skipped and the method returns true without changing the codes or
                // conditions.
                if (this.BACKView != null && this.BACKView["CODETYPEID"] != null && this.BACKView["CODETYPEID"].ToString() != string.Empty)
                {
                    // A zero CODETYPEID clears the code source and hides the code page. Zero also
                    // reaches the else branch below, which does the same and also turns on the
                    // panel of uCodeAllSelect1.
                    if (Convert.ToInt32(this.BACKView["CODETYPEID"]) == 0)
                    {
                        this.uCodeAllSelect1.HavingDataSource = null;
                        this.CodeList = null;
                        this.xtraTabPage1.PageVisible = false;  //将代码界面隐藏
                    }
                    if (Convert.ToInt32(this.BACKView["CODETYPEID"]) > 0)
                    {
                        // A null second argument makes GetCodeList fetch the code tables itself.
                        // CodeList must be filled here before GetCodeListTree reads it.
                        this.GetCodeList(Convert.ToInt32(this.BACKView["CODETYPEID"]), null);
                        this.m_CODETYPEID = Convert.ToInt32(this.BACKView["CODETYPEID"]);
                        // The same type id is also published through CDataQueryCommon.ModelTypeID
                        // so other code in the query module can read it.
                        CDataQueryCommon.ModelTypeID = int.Parse(this.BACKView["CODETYPEID"].ToString());
                        // Passes the whole code type table; GetCodeListTree filters it to this
                        // CODETYPEID itself.
                        this.GetCodeListTree(m_CODETYPEID, new CGetService().GetTCM_CODETYPE().Tables[0]);
                    }
                    else
                    {
                        this.uCodeAllSelect1.VisibilityPanel = true;
                        this.uCodeAllSelect1.HavingDataSource = null;
                        this.CodeList = null;
                        this.xtraTabPage1.PageVisible = false;
                    }

                    // CONCID is only read inside the CODETYPEID check, so a node without
                    // CODETYPEID never loads its table.
                    if (this.BACKView["CONCID"] != null && this.BACKView["CONCID"].ToString() != string.Empty)
                    {
                        // The old condition, its data source and the static MODELFILEDT are
                        // cleared before the new table list is loaded, so nothing from the
                        // previous node remains.
                        this.uConditionSelect1.Condition = null;
                        this.uConditionSelect1.DataSource = null;
                        CDataQueryCommon.MODELFILEDT = null;
                        if (!this.GetTableDataList(Convert.ToInt32(this.BACKView["CONCID"])))
                        {
                            // A failed table load disables the whole tab control and returns
                            // false, which makes the click handler disable the buttons as well.
                            this.xtraTabControl1.Enabled = false;
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception _Ex)
            {
                // Each failure is written twice: once through LogManage with a text trace
                // listener, and once through the Log service with the same text. Returning false
                // then disables the buttons.
                LogManage LogManage = new LogManage();
                LogManage.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity Log1 = LogManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "LoadNodesImformation", EnumLogType.System, EnumLogLevel.Critical, _Ex.ToString(), string.Empty, "加载节点树的信息异常", string.Empty);
                LogManage.Wirte(Log1);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "LoadNodesImformation", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.系统维护日志, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.危急, _Ex.ToString(), string.Empty, "加载节点树的信息异常", string.Empty);
                return false;
            }
        }
        #endregion

        #region 加载代码的方法（TREE）
        /// <summary>
        /// 显示视图，以供选择
        /// </summary>
        private void GetCodeListTree(int CODETYPEID, DataTable _CodeTreeListDT)
        {
            // Narrows the code type table to the one CODETYPEID; for example 5 gives the filter
            // "CODETYPEID=5". The Mid value in the first matching row then chooses between tree
            // mode and flat list mode.
            DataView _DataView = new System.Data.DataView(_CodeTreeListDT);
            _DataView.RowFilter = string.Format("CODETYPEID={0}", CODETYPEID);
            // The code page is selected before it is filled, and may still be hidden below when
            // CodeList is null.
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;

            // A non-empty Mid selects tree mode: the panel of uCodeAllSelect1 is hidden and the
            // tree is built from the model with that Mid.
            if (_DataView[0]["Mid"].ToString() != string.Empty)
            {
                this.uCodeAllSelect1.VisibilityPanel = false;
                this.uCodeAllSelect1.ModelTypeID = Convert.ToInt32(_DataView[0]["Mid"]);

                // Tree data is filtered to the Mid and to the current language in
                // CDataQueryCommon.m_LangTypeID, and a separate copy of the table is handed to the
                // control.
                DataSet _CommonDataSet = new CGetService().GetTreeData();
                DataView _CommonDV = _CommonDataSet.Tables[0].DefaultView;
                _CommonDV.RowFilter = string.Format("MID={0} and LANGTYPEID='{1}'", _DataView[0]["Mid"], CDataQueryCommon.m_LangTypeID);
                this.uCodeAllSelect1.CodeTreeList = _CommonDV.ToTable().Copy();
                if (this.CodeList != null)
                {
                    DataView tempDataView = this.CodeList.DefaultView;
                    // In tree mode the code list is sorted by CODE through CodeList's DefaultView
                    // before binding.
                    tempDataView.Sort = "CODE";
                    this.uCodeAllSelect1.HavingDataSource = tempDataView;
                }
                else
                {                    
                    // With no codes the control loses its source and the code page is hidden, even
                    // though the tree was already set.
                    this.uCodeAllSelect1.HavingDataSource = null;
                    this.xtraTabPage1.PageVisible = false;
                }
            }
            else
            {
                // An empty Mid selects flat list mode with the panel shown. The view is sorted
                // only when it has rows, and the view is bound even when it is empty.
                this.uCodeAllSelect1.VisibilityPanel = true;
                if (this.CodeList != null)
                {
                    DataView tempDataView = this.CodeList.DefaultView;
                    if (tempDataView != null && tempDataView.Count > 0)
                    {
                        tempDataView.Sort = "CODE";
                    }
                    this.uCodeAllSelect1.HavingDataSource = tempDataView;
                }
                else
                {
                    // Same handling as tree mode when there are no codes.
                    this.uCodeAllSelect1.HavingDataSource = null;
                    this.xtraTabPage1.PageVisible = false;
                }
            }
        }
        #endregion
        #region 加载代码的方法
        /// <summary>
        /// 显示视图，以供选择
        /// </summary>
        private void GetCodeList(int CODETYPEID, DataTable GetCodeList)
        {
            try
            {
                // Reads the code type table, whose TABLENAME column names the code tables for each
                // CODETYPEID.
                CGetService _cgetservice = new CGetService();
                DataSet _dscodetypeall = _cgetservice.GetTCM_CODETYPE();
                // With no table returned, the error is logged and the method returns, leaving
                // CodeList and CDataQueryCommon.HavingDataView as they were.
                if (_dscodetypeall == null || _dscodetypeall.Tables.Count < 1) 
                {
                    LogManage LogManage = new LogManage();
                    LogManage.m_logger.AttachTraceListen(new TextTraceListen());
                    LogEntity Log1 = LogManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "GetCodeList", EnumLogType.System, EnumLogLevel.Critical, "new CGetService().GetCODETYPE()", string.Empty, "加载所有代码异常", string.Empty);
                    LogManage.Wirte(Log1);
                    Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "GetCodeList", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.系统维护日志, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.危急, "new CGetService().GetCODETYPE()", string.Empty, "加载所有代码异常", string.Empty);
                    return; 
                }
                DataTable _dtcodetypeall = _dscodetypeall.Tables[0];

                DataView _dv_codetype = _dtcodetypeall.DefaultView;
                // An unknown CODETYPEID is logged with its value and returns early, again without
                // changing CodeList.
                _dv_codetype.RowFilter = string.Format("CODETYPEID = {0}", CODETYPEID);
                if (_dv_codetype.Count < 1)
                {
                    LogManage LogManage = new LogManage();
                    LogManage.m_logger.AttachTraceListen(new TextTraceListen());
                    LogEntity Log1 = LogManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "GetCodeList", EnumLogType.System, EnumLogLevel.Critical, "TCM_CODETYPE表中找不到对应的CODETYPEID：" + CODETYPEID, string.Empty, "找不到对应的CODETYPEID", string.Empty);
                    LogManage.Wirte(Log1);
                    Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "GetCodeList", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.系统维护日志, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.危急, "TCM_CODETYPE表中找不到对应的CODETYPEID：" + CODETYPEID, string.Empty, "找不到对应的CODETYPEID", string.Empty);
                    return;
                }
                
                DataTable _TableData = new DataTable();

                // A caller-supplied table is used as is and skips the fetch. LoadNodesImformation
                // always passes null here.
                if (GetCodeList != null)
                {
                    _TableData = GetCodeList;
                }
                else
                {                    
                    string[] _SplitTableNameArr = new string[] { "" };
                    string _TableName = string.Empty;
                    string _TableFieldName = string.Empty;

                    // Only the first matching row's TABLENAME is used; it may hold one name or
                    // several names separated by commas.
                    _TableFieldName = _dv_codetype[0]["TABLENAME"].ToString();

                    if (_TableFieldName == null || _TableFieldName == string.Empty)
                    {
                        // An empty TABLENAME clears CodeList and returns, so the previous
                        // node's codes are not shown.
                        CodeList = null;
                        return;
                    }

                    _TableName = _TableFieldName;
                    _SplitTableNameArr = new string[] { _TableName };

                    //修改表名中的中文逗号为英文逗号
                    if (_TableFieldName.Contains("，"))
                    {
                        // Full-width commas are changed to ASCII commas so both separators split
                        // the same way; for example "A，B" becomes "A,B".
                        _TableName = _TableFieldName.Replace('，', ',');
                    }

                    if (_TableName.Contains(","))
                    {
                        // "A,B" gives {"A","B"}, while a single name stays a one-element array.
                        // Names are not trimmed, so "A, B" yields " B".
                        _SplitTableNameArr = _TableName.Split(new char[] { ',' });
                    }

                    //遍历将所有代码进行合并
                    for (int i = 0; i < _SplitTableNameArr.Length; i++)
                    {
                        DataTable TempDataTable = new DataTable();
                        DataSet _dscodetype = new DataSet();

                        // Each name is turned into a method name by adding a "Get" prefix and
                        // called by reflection on a new CGetService with no arguments; for example
                        // "A" calls GetA. A null result leaves the empty DataSet in place, and
                        // that name is skipped.
                        object obj = typeof(CGetService).GetMethod("Get" + _SplitTableNameArr[i]).Invoke(new CGetService(), null);
                        if (obj != null)
                        {
                            _dscodetype = (DataSet)obj;
                        }

                        //从设置缓存中获取代码信息
                        if (_dscodetype != null && _dscodetype.Tables.Count > 0)
                        {
                            // The code table is changed in place before it is copied: an IsSelect
                            // column is added when it is missing.
                            DataView TempView = _dscodetype.Tables[0].DefaultView;
                            //附加选择列并初始化为未选中
                            if (!TempView.Table.Columns.Contains("IsSelect"))
                            {
                                // Columns.Add with only a name creates a string column, so the
                                // selection flag holds the text "false" rather than a boolean.
                                TempView.Table.Columns.Add("IsSelect");
                            }
                            for (int j = 0; j < TempView.Table.Rows.Count; j++)
                            {
                                // Every row is reset to unselected on each load, so earlier
                                // selections in the same table are cleared.
                                TempView.Table.Rows[j]["IsSelect"] = "false";
                            }
                            // Only rows in the current language are kept, and ToTable copies them
                            // into a new table before the merge.
                            TempView.RowFilter = string.Format("LANGTYPEID = '{0}'", CDataQueryCommon.m_LangTypeID);
                            TempDataTable = TempView.ToTable();                            
                            // Merge adds missing columns by default, so code tables with different
                            // columns combine into one wider table holding the rows of all listed
                            // tables.
                            _TableData.Merge(TempDataTable);
                        }
                    }
                }

                if (_TableData != null)
                {
                    // A new view over the merged table is stored in the static
                    // CDataQueryCommon.HavingDataView, which makes the codes available outside
                    // this form.
                    DataView _codeDv = new System.Data.DataView(_TableData);                                
                    CDataQueryCommon.HavingDataView = _codeDv;
                    
                    //证明代码不为空
                    if (CDataQueryCommon.HavingDataView != null && CDataQueryCommon.HavingDataView.Count > 0)
                    {
                        // CodeList takes the merged result when it has rows. With zero rows it
                        // is set to null, and GetCodeListTree then hides the code page.
                        CodeList = CDataQueryCommon.HavingDataView.Table;
                    }
                    else
                    {
                        // An empty merge result leaves CodeList null, and GetCodeListTree then
                        // hides the code page.
                        CodeList = null;
                    }
                }
            }
            catch (Exception _exp)
            {
                // Any exception, including one from the reflective call, is logged to both logs
                // and leaves CodeList as it was before the call.
                LogManage LogManage = new LogManage();
                LogManage.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity Log1 = LogManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "GetCodeList", EnumLogType.System, EnumLogLevel.Critical, _exp.ToString(), string.Empty, "加载所有代码异常", string.Empty);
                LogManage.Wirte(Log1);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "GetCodeList", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.系统维护日志, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.危急, _exp.ToString(), string.Empty, "加载所有代码异常", string.Empty);
            }
        }
        #endregion
        #endregion
    }
}
