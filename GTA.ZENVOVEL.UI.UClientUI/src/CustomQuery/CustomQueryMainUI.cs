/*
 * Runs a DevExpress query form that hosts child controls for indicator picking, a data grid, a
 * saved-model tree and a selected-fields list. When the form loads it attaches handler methods to
 * those controls' event properties, so the controls call back into the form. The model-type and
 * field-type IDs are mirrored into CDataQueryCommon whenever they are set, so other code reading
 * them there sees the same values. Deleting a field node first finds the model tab whose tag
 * matches the node, then removes the matching grid column and the matching entry in the
 * selected-fields list. Every failure is written twice: once through the server-side LogManage and
 * once to the local Log.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraBars;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.COMM.EntityClass;
using GTA.ZENVOVEL.SERVICE.RalleMex;
using GTA.ZENVOVEL.UI.UClientUI.DataSearch;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter;

using System.Drawing.Imaging;
using DevExpress.XtraGrid.Views.Base;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery
{
    /// <summary>
    /// 类名：CustomQueryMainUI
    /// 描述：自定义查询主界面
    /// 创建时间：2010-01-27
    /// </summary>
    public partial class CustomQueryMainUI : DevExpress.XtraEditors.XtraForm
    {
        #region 控件声明

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barTools;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        /// <summary>
        /// Its caption is overwritten with the form's own caption in LoadInitial.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel CodeSelect_Panel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel Search_Panel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private DevExpress.XtraEditors.SimpleButton btn_SelectCode;
        private DevExpress.XtraBars.BarButtonItem menu_tool_distilldata;
        private DevExpress.XtraBars.BarButtonItem menu_tool_exportdata;
        private DevExpress.XtraBars.BarButtonItem menu_tool_createmodel;
        private DevExpress.XtraBars.BarButtonItem menu_tool_readmodel;
        private DevExpress.XtraBars.BarButtonItem menu_tool_savemodel;
        private DevExpress.XtraBars.BarButtonItem menu_tool_deletefields;
        private DevExpress.XtraBars.BarButtonItem menu_tool_clearcodes;
        private DevExpress.XtraBars.BarButtonItem menu_tool_clearfields;
        private DevExpress.XtraBars.BarButtonItem menu_tool_clearhaving;
        private DevExpress.XtraBars.BarButtonItem menu_tool_fieldsearch;
        private DevExpress.XtraBars.BarButtonItem menu_tool_advancedfilter;
        private DevExpress.XtraBars.BarButtonItem menu_tool_modulatecolwidth;
        /// <summary>
        /// Each model page carries an AdvanceItemTag in its Tag, which DeleteFieldNodeInModel
        /// scans. SettingMenuViewCircs switches the close button on its page headers on and off.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtc_ModelSetting;
        private DevExpress.XtraTab.XtraTabPage xtp_BlankModel;
        /// <summary>
        /// LoadInitial points its OperateMenuEvent and SetParameterEvent at this form's handlers.
        /// </summary>
        private UCGridControl ucGridControl1;
        /// <summary>
        /// Its IndicatorsSelectEvent is routed to AddIndicatorsToGridControl when the form loads.
        /// </summary>
        private UCIndicatorsSelect ucIndicatorsSelect1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraBars.PopupMenu Menu_ModelOperate;
        private DevExpress.XtraBars.BarButtonItem menu_tool_afreshmodelname;
        private DevExpress.XtraBars.BarButtonItem menu_tool_deletemodel;
        private DevExpress.XtraBars.BarButtonItem menu_tool_copymodel;
        /// <summary>
        /// Enabled only through SettingMenuViewCircs, and there only by m_IsViewPlasterButton, not
        /// by that method's argument.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem menu_tool_plastermodel;
        private DevExpress.XtraBars.PopupMenu Menu_GridOperate;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarCheckItem menu_tool_showcaption;
        private DevExpress.XtraBars.BarCheckItem menu_tool_autoshowset;
        private DevExpress.XtraBars.BarSubItem menu_tool_exportcode;
        private DevExpress.XtraBars.BarButtonItem menu_tool_exporttoexcel;
        private DevExpress.XtraBars.BarButtonItem menu_tool_exporttotxt;
        private DevExpress.XtraBars.BarSubItem menu_operation;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem menu_tool_deletecode;
        private DevExpress.XtraBars.BarButtonItem menu_tool_importcode;
        private DevExpress.XtraEditors.SimpleButton lblbtn_message;
        private DevExpress.XtraTab.XtraTabControl xtc_selectField;
        private DevExpress.XtraTab.XtraTabPage xtp_field;
        private DevExpress.XtraTab.XtraTabPage xtp_customModel;
        private DevExpress.XtraBars.PopupMenu Menu_TreeOperate;
        /// <summary>
        /// Raises the menu-state, node-click, title-update and delete-node callbacks wired in
        /// LoadInitial.
        /// </summary>
        private UCCustomFieldModel ucCustomFieldModel1;
        private DevExpress.XtraBars.BarButtonItem menu_tool_setnewfolder;
        private DevExpress.XtraBars.BarButtonItem menu_tool_deletefolder;
        private DevExpress.XtraBars.BarButtonItem menu_tool_afreshfolder;
        private DevExpress.XtraBars.BarButtonItem menu_tool_elsesavemodel;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        /// <summary>
        /// Its modified-data, focus, clear and ordering callbacks are wired in LoadInitial.
        /// DeleteFieldNodeInModel also calls into it directly.
        /// </summary>
        private UCBuckUpFields ucBuckUpFields1;
        private DevExpress.XtraBars.BarSubItem menu_QStat_Item;
        private DevExpress.XtraBars.BarButtonItem menu_QDrawing_Item;
        private DevExpress.XtraBars.BarButtonItem menu_QCalt_Item;
        private DevExpress.XtraBars.BarSubItem menu_Stat_Item;
        private DevExpress.XtraBars.BarSubItem menu_Calcs_Item;

        #endregion

        #region 变量属性声明

        /// <summary>
        /// 模型类别
        /// </summary>
        private int m_ModelTypeID = -1;
        /// <summary>
        /// 模型类别属性
        /// </summary>
        public int ModelTypeID
        {
            // Starts at -1 until something assigns a model type.
            get
            {
                return m_ModelTypeID;
            }
            set
            {
                m_ModelTypeID = value;
                // Writing through the property keeps the form and CDataQueryCommon in step.
                // Assigning m_ModelTypeID directly would leave CDataQueryCommon.ModelTypeID
                // holding the old value.
                CDataQueryCommon.ModelTypeID = m_ModelTypeID;
            }
        }
        /// <summary>
        /// 字段条件类型
        /// </summary>
        private int m_FieldTypeID = -1;
        /// <summary>
        /// 字段条件类型属性
        /// </summary>
        public int FieldTypeID
        {
            get
            {
                return m_FieldTypeID;
            }
            set
            {
                m_FieldTypeID = value;
                // Same pairing as ModelTypeID: only the property setter also updates
                // CDataQueryCommon.FieldTypeID, which starts out as the field default of -1 here.
                CDataQueryCommon.FieldTypeID = m_FieldTypeID;
            }
        }
        /// <summary>
        /// 客户端加载的模型主数据集
        /// </summary>
        private DataSet m_CustomModelDS = new DataSet();
        /// <summary>
        /// 客户端加载的模型主数据集属性
        /// </summary>
        public DataSet CustomModelDS
        {
            get
            {
                return m_CustomModelDS;
            }
            set
            {
                // Replaces the DataSet reference outright. The previous set is neither merged nor
                // disposed by this setter.
                m_CustomModelDS = value;
            }
        }
        /// <summary>
        /// 客户端加载的模型数据表命名
        /// </summary>
        private string m_ModelDSName = string.Empty;
        /// <summary>
        /// 存储数据的复制表
        /// </summary>
        private DataTable m_CopyDT = new DataTable();
        /// <summary>
        /// 父节点模型粘贴数据
        /// </summary>
        private string m_PlasterParentID = string.Empty;
        /// <summary>
        /// 是否是粘贴按钮菜单操作
        /// </summary>
        private bool m_IsViewPlasterButton = false;
        /// <summary>
        /// 是否新模型操作
        /// </summary>
        private bool m_IsNewModelOperate = false;
        /// <summary>
        /// 是否重命名名称
        /// </summary>
        private bool m_WhichAfreshTitle = false;
        /// <summary>
        /// 按钮增加一列
        /// </summary>
        private bool m_IsAddColumn = false;
        
        /// <summary>
        /// 面板容器的行距
        /// </summary>
        private int m_ColumnPanelRowHeight = 20;
        /// <summary>
        /// 表格栏目值
        /// </summary>
        private System.Data.DataTable m_CODETABLE = new System.Data.DataTable();
        /// <summary>
        /// 公式查找数组
        /// </summary>
        private System.Collections.ArrayList m_ARRAYLIST = new System.Collections.ArrayList();
        /// <summary>
        /// 数据表格控件
        /// </summary>
        private UCGridControl m_GRIDCONTROL = new UCGridControl();
        /// <summary>
        /// 控制条
        /// </summary>
        private UCPageNavigation m_Navigation = new UCPageNavigation();
        #endregion

        /// <summary>
        /// 描述：高级过滤器
        /// 创建时间：2010年4月12日
        /// </summary>
        private String M_ADVANCEDFILTERCONDITION = string.Empty;

        private bool m_IsExportData = false;

        private int m_CurrentSearchNum = 0;

        private WaitingUI m_WaitingUI;
        private Thread _threadData;

       /// <summary>
       /// Public and created empty; no thread is added to it in the code shown here.
       /// </summary>
       public List<Thread> AllThread = new List<Thread>();

        /// <summary>
        /// 类名：CustomQueryMainUI
        /// 描述：自定义查询公共界面
        /// 创建时间：2010-01-27
        /// </summary>
        public CustomQueryMainUI()
        {
            // Only builds the designer controls. The tag, caption suffix, icon and toolbar glyphs
            // are set solely by the two-argument constructor.
            InitializeComponent();
        }

        /// <summary>
        /// tagKey is kept in the form's Tag and appended to the caption. _icon is the name of an
        /// icon resource in the project's Resources.
        /// </summary>
        public CustomQueryMainUI(string tagKey, string _icon)
        {
            this.InitializeComponent();
            base.Tag = tagKey;
            // With a designer caption of "Query" and tagKey "A1", the caption becomes "Query(A1)".
            // LoadInitial later copies this suffixed text onto CodeSelect_Panel.
            this.Text = string.Format("{0}({1})", this.Text, tagKey);
            // ResourceManager.GetObject returns null for an unknown name, and casting that null
            // leaves the form without an icon rather than failing.
            base.Icon = (Icon)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(_icon, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            // Each toolbar and menu image below is looked up by its PICTUREENUM name and cast to
            // Bitmap. A resource of another type would make the cast throw InvalidCastException
            // inside the constructor.
            this.menu_tool_distilldata.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_DISTILL, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_tool_exportdata.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_EXPORT, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_QStat_Item.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_STATANALYSE, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_QDrawing_Item.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_GRAPHANALYSE, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_QCalt_Item.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_ACCOUNTANALYSE, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            // These glyphs go on the model actions: new, read, copy, paste, save, delete and
            // rename.
            this.menu_tool_createmodel.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_NEWMODEL, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_tool_readmodel.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_READMODEL, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_tool_copymodel.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_COPYMODEL, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_tool_plastermodel.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_AFFIXMODEL, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_tool_savemodel.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_SAVEMODEL, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_tool_deletemodel.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_DELETEMODEL, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_tool_afreshmodelname.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_AFRESHMODEL, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            // These glyphs go on the code import and export items and the Excel and text export
            // items.
            this.menu_tool_importcode.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_IMPORTCODE, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_tool_exportcode.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_EXPORTCODE, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_tool_exporttoexcel.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_EXPOEREXCEL, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_tool_exporttotxt.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_EXPORTTXT, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            // These glyphs go on the delete and clear actions; barSubItem3 is the submenu that
            // groups the clear items.
            this.menu_tool_deletecode.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_DELETECODE, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_tool_deletefields.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_DELETEFIELD, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.barSubItem3.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_CLEAR, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_tool_clearcodes.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_CLEARCODE, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_tool_clearfields.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_CLEARFIELD, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_tool_clearhaving.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_CLEARALL, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_tool_fieldsearch.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_FIELDSEARCH, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_tool_advancedfilter.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_ADVANCEDFILTER, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.barSubItem1.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_PARAMETERSET, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_tool_modulatecolwidth.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_MODULATECOLWIDTH, Properties.Resources.Culture);
            // These glyphs go on the folder actions (new, delete, rename) and on save-model-as.
            this.menu_tool_setnewfolder.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_NEW_DIRECTORY, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_tool_deletefolder.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_DELETE_DIRECTORY, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_tool_afreshfolder.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_AFRESH_DIRECTORY, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_tool_elsesavemodel.Glyph = (Bitmap)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_SAVE_AS_MODEL, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
        }

        #region 窗体加载初始显示
        /// <summary>
        /// 类名：CustomQueryMainUI
        /// 描述：窗体加载
        /// 创建时间：2010-01-27
        /// </summary>
        private void CustomQueryMainUI_Load(object sender, EventArgs e)
        {
            // All child-control callbacks are attached here at Load, not in either constructor.
            // Events raised before the form loads therefore reach no handler in this form.
            LoadInitial();
        }
        #endregion

        #region 菜单栏目
        /// <summary>
        /// 描述：设置菜单视图是否可见
        /// 创建时间：2010-02-01
        /// </summary>
        private void SettingMenuViewCircs(bool _ViewCircs)
        {
            // Rename-model and delete-model are always enabled or disabled together, following the
            // argument.
            menu_tool_afreshmodelname.Enabled = _ViewCircs;
            menu_tool_deletemodel.Enabled = _ViewCircs;
            if (_ViewCircs)
            {
                // True adds a Close button to the model tab headers; false reverts to the default
                // header buttons only.
                xtc_ModelSetting.HeaderButtons = (TabButtons.Close | TabButtons.Default);
            }
            else
            {
                xtc_ModelSetting.HeaderButtons = TabButtons.Default;
            }
            // Paste follows the m_IsViewPlasterButton field, not _ViewCircs. Callers must set that
            // field before calling if they want paste to change.
            if (m_IsViewPlasterButton)
            {
                menu_tool_plastermodel.Enabled = true;
            }
            else
            {
                menu_tool_plastermodel.Enabled = false;
            }

            
        }
        #endregion

        #region 窗体加载初始化 程序加载
        /// <summary>
        /// 描述：装载参数设置
        /// 创建时间：2010-02-01
        /// </summary>
        private void LoadInitial()
        {
            // Runs after the constructor, so the panel shows the caption including any "(tagKey)"
            // suffix.
            CodeSelect_Panel.Text = this.Text;
            // 处理状态栏显示（进度条），如单表查询窗体加载时
            ProcessBar.CProcessCommonClass.ProgressBar = ProcessBar.CMainProcessBar.ProcessBarItem;
            // These are plain assignments to event properties, so each replaces any handler a
            // child control already held rather than adding a second one.
            this.ucIndicatorsSelect1.IndicatorsSelectEvent = new UserControls.IndicatorsSelectHander(AddIndicatorsToGridControl);
            this.ucGridControl1.OperateMenuEvent = new OperateMenuHander(OperateMenuVisible);
            this.ucGridControl1.SetParameterEvent = new SetParameterHander(LoadParameterControl);
            this.ucCustomFieldModel1.SetMenuStateEvent = new SetMenuStateHander(SetMenuButtonState);
            this.ucCustomFieldModel1.ClickNodeEvent = new DoubleClickNodeHander(DoubleClickNodeOperate);
            this.ucCustomFieldModel1.UpdateTitleEvent = new UpdateNodeTitleHander(UpdateTreeNodeTitle);
            this.ucBuckUpFields1.ModifiedDataEvent = new HoldingInPhaseUpdate(HoldingDataInPhase);
            this.ucBuckUpFields1.SetFocusedEvent = new SettingFocusedColHander(SettingCurrentFocusedColumn);
            this.ucBuckUpFields1.ClearFieldsEvent = new ClearFieldsHander(ClearFieldsInControl);
            this.ucBuckUpFields1.IndexOrderEvent = new VisibleIndexOrderHander(SettingColumnVisibleIndex);
            this.ucCustomFieldModel1.DeleteNodeEvent = new DeleteFieldNodeHander(DeleteFieldNodeInModel);
            // Existing codes are loaded before the menus are reset.
            this.LoadHavingCodes();
            // The form starts with paste disabled, rename and delete model disabled, and no close
            // button on the tabs.
            m_IsViewPlasterButton = false;
            SettingMenuViewCircs(false);
        }
        /// <summary>
        /// M_NODEID is matched against a tab tag's ModelRelationNodeID. M_RELATIONNODEID is matched
        /// against a grid column tag's RelationID. At most one tab and one column are acted on per
        /// call.
        /// </summary>
        private void DeleteFieldNodeInModel(string M_NODEID,string M_RELATIONNODEID)
        {
            try
            {
                if (xtc_ModelSetting.TabPages.Count > 0)
                {
                    for (int i = 0; i < xtc_ModelSetting.TabPages.Count; i++)
                    {
                        AdvanceItemTag TempTag = new AdvanceItemTag();
                        // The `is` test also rejects a null Tag, so untagged pages and pages with
                        // other tag types are skipped.
                        if (xtc_ModelSetting.TabPages[i].Tag != null && xtc_ModelSetting.TabPages[i].Tag is AdvanceItemTag)
                        {
                            TempTag = (AdvanceItemTag)xtc_ModelSetting.TabPages[i].Tag;
                            if (TempTag.ModelRelationNodeID == M_NODEID)
                            {
                                UCGridControl TempControl = new UCGridControl();
                                // Once a matching tab is found, the grid inspected is whatever
                                // GetCurrentGridControlInPanel returns, not a control taken from
                                // tab i.
                                TempControl = GetCurrentGridControlInPanel();
                                // When no grid or view is found, the failure is logged and the
                                // break leaves the tab loop, so nothing is removed in any tab.
                                if (TempControl == null || TempControl.DataGridView == null)
                                {
                                    // A server-side LogManage gets a text trace listener attached
                                    // and writes the entry. The same message then goes to the
                                    // local Log.
                                    GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage m_LogManage = new GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                                    m_LogManage.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                                    //--------------------------- 服务器端数据操作日志 -------------------------
                                    GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity LogEntity = m_LogManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "DeleteFieldNodeInModel", GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.Error, GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.Notice, "获取当前gridcontrol控件失败", string.Empty, "获取当前gridcontrol控件失败", string.Empty);
                                    m_LogManage.Wirte(LogEntity);
                                    //----------------------------- 本地Log记录 --------------------------------
                                    Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "DeleteFieldNodeInModel", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.Error, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Notice, "获取当前gridcontrol控件失败", string.Empty, "获取当前gridcontrol控件失败", string.Empty);
                                    break;
                                }
                                // Columns fixed to the left are skipped, so a left-fixed column is
                                // never removed even when its RelationID matches.
                                foreach (GridColumn GC in TempControl.DataGridView.Columns)
                                {
                                    if (GC.Fixed != DevExpress.XtraGrid.Columns.FixedStyle.Left)
                                    {
                                        // An untagged column keeps an empty RelationID. If
                                        // M_RELATIONNODEID is empty, the first untagged non-fixed
                                        // column matches and is removed. A tag that is not a
                                        // ColumnTagCommon makes the cast throw, and the catch
                                        // below handles it.
                                        string RelationID = string.Empty;
                                        if (GC.Tag != null)
                                        {
                                            ColumnTagCommon TempTags = (ColumnTagCommon)GC.Tag;
                                            RelationID = TempTags.RelationID;
                                        }
                                        if (RelationID == M_RELATIONNODEID)
                                        {
                                            // The break right after this removal stops the foreach
                                            // from continuing over the collection it has just
                                            // changed.
                                            TempControl.DataGridView.Columns.Remove(GC);
                                            // The selected-fields list is updated only for a
                                            // non-empty RelationID. With an empty ID, as in the
                                            // example above, the grid column goes but
                                            // ucBuckUpFields1 is left as it was.
                                            if (RelationID != null && RelationID != string.Empty)
                                            {
                                                ucBuckUpFields1.DeleteFieldInTable(M_RELATIONNODEID);
                                            }
                                            break;
                                        }
                                    }
                                }
                                // Stops after the first tab whose ModelRelationNodeID matches,
                                // whether or not a column was removed.
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with ex.ToString() as its message and then swallowed.
                // Anything already done stays done: if DeleteFieldInTable throws after
                // Columns.Remove, the grid column is gone but the list entry remains.
                GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage m_LogManage = new GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                m_LogManage.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                //--------------------------- 服务器端数据操作日志 -------------------------
                GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity LogEntity = m_LogManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "DeleteFieldNodeInModel", GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.Error, GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.Notice, ex.ToString(), string.Empty, "获取当前gridcontrol控件失败", string.Empty);
                m_LogManage.Wirte(LogEntity);
                //----------------------------- 本地Log记录 --------------------------------
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "DeleteFieldNodeInModel", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.Error, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Notice, ex.ToString(), string.Empty, "获取当前gridcontrol控件失败", string.Empty);
            }
        }
        #endregion

    }
}
