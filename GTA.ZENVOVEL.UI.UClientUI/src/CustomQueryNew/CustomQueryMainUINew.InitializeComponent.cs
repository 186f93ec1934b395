using System.Windows.Forms;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew
{
    partial class CustomQueryMainUINew
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomQueryMainUINew));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barTools = new DevExpress.XtraBars.Bar();
            this.menu_tool_distilldata = new DevExpress.XtraBars.BarButtonItem();
            this.LargeButton_exportdata = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_saveasproject = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuProject = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_saveasblock = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_Clear = new DevExpress.XtraBars.BarSubItem();
            this.menu_tool_clearcodes = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_clearfields = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_clearhaving = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_DataBoard = new DevExpress.XtraBars.BarSubItem();
            this.menu_QStat_Item = new DevExpress.XtraBars.BarSubItem();
            this.menu_QDrawing_Item = new DevExpress.XtraBars.BarButtonItem();
            this.menu_QCalt_Item = new DevExpress.XtraBars.BarButtonItem();
            this.AddIndicators = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.menu_operation = new DevExpress.XtraBars.BarSubItem();
            this.menu_tool_saveasproject99 = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_saveasproject98 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.CodeSelectNew_Panel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.TabConTreeType = new DevExpress.XtraTab.XtraTabControl();
            this.TabPageIndicators = new DevExpress.XtraTab.XtraTabPage();
            this.ucIndicatorsSelectNew1 = new GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicatorsSelect.UCIndicatorsSelectNew();
            this.TabPageMyProject = new DevExpress.XtraTab.XtraTabPage();
            this.MyProjectTreeView = new System.Windows.Forms.TreeView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_SelectCodeNew = new DevExpress.XtraEditors.SimpleButton();
            this.ConditionSet_Panel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.ucConditionList1 = new GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicatorsSelect.UCConditionList();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.cobSelectView = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Btn_BatchSetParameter = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_SetParameter = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ClearList = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Extract = new DevExpress.XtraEditors.SimpleButton();
            this.menu_tool_deletecode = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_deletefields = new DevExpress.XtraBars.BarButtonItem();
            this.AddCustomBlock = new DevExpress.XtraBars.BarSubItem();
            this.menu_tool_exportdata = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_modulatecolwidth = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_hidpara = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_deletevoidrecords = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_returncommonboard = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSelectI = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.popupMenuBlock = new DevExpress.XtraBars.PopupMenu(this.components);
            this.Menu_GridOperate = new DevExpress.XtraBars.PopupMenu(this.components);
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.xtc_ModelSetting = new DevExpress.XtraTab.XtraTabControl();
            this.xtp_BlankModel = new DevExpress.XtraTab.XtraTabPage();
            this.lblbtn_message = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_Result = new DevExpress.XtraEditors.LabelControl();
            this.barToolbarsListItem1 = new DevExpress.XtraBars.BarToolbarsListItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.popupMenuSelectI = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuList = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel2.SuspendLayout();
            this.CodeSelectNew_Panel.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabConTreeType)).BeginInit();
            this.TabConTreeType.SuspendLayout();
            this.TabPageIndicators.SuspendLayout();
            this.TabPageMyProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.ConditionSet_Panel.SuspendLayout();
            this.dockPanel3_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cobSelectView.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuBlock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_GridOperate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtc_ModelSetting)).BeginInit();
            this.xtc_ModelSetting.SuspendLayout();
            this.xtp_BlankModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSelectI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuList)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barTools,
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.menu_tool_deletecode,
            this.menu_tool_deletefields,
            this.AddCustomBlock,
            this.menu_tool_exportdata,
            this.menu_tool_modulatecolwidth,
            this.menu_tool_hidpara,
            this.menu_tool_distilldata,
            this.menu_tool_saveasblock,
            this.barSubItem_DataBoard,
            this.barSubItem_Clear,
            this.menu_tool_clearcodes,
            this.menu_tool_clearfields,
            this.menu_tool_clearhaving,
            this.AddIndicators,
            this.menu_tool_saveasproject,
            this.menu_tool_deletevoidrecords,
            this.menu_tool_returncommonboard,
            this.LargeButton_exportdata,
            this.menu_operation,
            this.menu_QStat_Item,
            this.menu_QDrawing_Item,
            this.menu_QCalt_Item,
            this.menu_tool_saveasproject99,
            this.menu_tool_saveasproject98,
            this.barButtonItem4,
            this.barButtonItemSelectI,
            this.barButtonItem1,
            this.barButtonItem2});
            this.barManager1.MaxItemId = 80;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.repositoryItemTextEdit1});
            // 
            // barTools
            // 
            this.barTools.BarName = "barTools";
            this.barTools.DockCol = 0;
            this.barTools.DockRow = 1;
            this.barTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTools.FloatLocation = new System.Drawing.Point(27, 148);
            this.barTools.FloatSize = new System.Drawing.Size(987, 22);
            this.barTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.menu_tool_distilldata, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.CustomQueryMainUI_NoField, true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.LargeButton_exportdata, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.menu_tool_saveasproject, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.menu_tool_saveasblock, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem_Clear, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem_DataBoard, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.menu_QStat_Item, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.AddIndicators, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            resources.ApplyResources(this.barTools, "barTools");
            // 
            // menu_tool_distilldata
            // 
            resources.ApplyResources(this.menu_tool_distilldata, "menu_tool_distilldata");
            this.menu_tool_distilldata.Id = 17;
            this.menu_tool_distilldata.Name = "menu_tool_distilldata";
            this.menu_tool_distilldata.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_distilldata_ItemClick);
            // 
            // LargeButton_exportdata
            // 
            resources.ApplyResources(this.LargeButton_exportdata, "LargeButton_exportdata");
            this.LargeButton_exportdata.Id = 54;
            this.LargeButton_exportdata.Name = "LargeButton_exportdata";
            this.LargeButton_exportdata.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_exportdata_ItemClick);
            // 
            // menu_tool_saveasproject
            // 
            this.menu_tool_saveasproject.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.menu_tool_saveasproject, "menu_tool_saveasproject");
            this.menu_tool_saveasproject.DropDownControl = this.popupMenuProject;
            this.menu_tool_saveasproject.Id = 35;
            this.menu_tool_saveasproject.Name = "menu_tool_saveasproject";
            this.menu_tool_saveasproject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_saveasproject_ItemClick);
            // 
            // popupMenuProject
            // 
            this.popupMenuProject.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4)});
            this.popupMenuProject.Manager = this.barManager1;
            this.popupMenuProject.Name = "popupMenuProject";
            // 
            // barButtonItem4
            // 
            resources.ApplyResources(this.barButtonItem4, "barButtonItem4");
            this.barButtonItem4.Glyph = global::GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.saveas_fa;
            this.barButtonItem4.Id = 76;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // menu_tool_saveasblock
            // 
            resources.ApplyResources(this.menu_tool_saveasblock, "menu_tool_saveasblock");
            this.menu_tool_saveasblock.Glyph = global::GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.save_bk;
            this.menu_tool_saveasblock.Id = 19;
            this.menu_tool_saveasblock.Name = "menu_tool_saveasblock";
            this.menu_tool_saveasblock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_saveasblock_ItemClick);
            // 
            // barSubItem_Clear
            // 
            resources.ApplyResources(this.barSubItem_Clear, "barSubItem_Clear");
            this.barSubItem_Clear.Id = 23;
            this.barSubItem_Clear.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_clearcodes),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_clearfields),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_clearhaving)});
            this.barSubItem_Clear.Name = "barSubItem_Clear";
            // 
            // menu_tool_clearcodes
            // 
            resources.ApplyResources(this.menu_tool_clearcodes, "menu_tool_clearcodes");
            this.menu_tool_clearcodes.Id = 28;
            this.menu_tool_clearcodes.Name = "menu_tool_clearcodes";
            this.menu_tool_clearcodes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_clearcodes_ItemClick);
            // 
            // menu_tool_clearfields
            // 
            resources.ApplyResources(this.menu_tool_clearfields, "menu_tool_clearfields");
            this.menu_tool_clearfields.Id = 29;
            this.menu_tool_clearfields.Name = "menu_tool_clearfields";
            this.menu_tool_clearfields.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_clearfields_ItemClick);
            // 
            // menu_tool_clearhaving
            // 
            resources.ApplyResources(this.menu_tool_clearhaving, "menu_tool_clearhaving");
            this.menu_tool_clearhaving.Id = 30;
            this.menu_tool_clearhaving.Name = "menu_tool_clearhaving";
            this.menu_tool_clearhaving.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_clearhaving_ItemClick);
            // 
            // barSubItem_DataBoard
            // 
            resources.ApplyResources(this.barSubItem_DataBoard, "barSubItem_DataBoard");
            this.barSubItem_DataBoard.Glyph = global::GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.data_mb;
            this.barSubItem_DataBoard.Id = 21;
            this.barSubItem_DataBoard.Name = "barSubItem_DataBoard";
            this.barSubItem_DataBoard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSubItem_DataBoard_ItemClick);
            // 
            // menu_QStat_Item
            // 
            resources.ApplyResources(this.menu_QStat_Item, "menu_QStat_Item");
            this.menu_QStat_Item.Id = 71;
            this.menu_QStat_Item.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_QDrawing_Item),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_QCalt_Item)});
            this.menu_QStat_Item.Name = "menu_QStat_Item";
            // 
            // menu_QDrawing_Item
            // 
            resources.ApplyResources(this.menu_QDrawing_Item, "menu_QDrawing_Item");
            this.menu_QDrawing_Item.Id = 72;
            this.menu_QDrawing_Item.Name = "menu_QDrawing_Item";
            this.menu_QDrawing_Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_QDrawing_Item_ItemClick);
            // 
            // menu_QCalt_Item
            // 
            resources.ApplyResources(this.menu_QCalt_Item, "menu_QCalt_Item");
            this.menu_QCalt_Item.Id = 73;
            this.menu_QCalt_Item.Name = "menu_QCalt_Item";
            this.menu_QCalt_Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_QCalt_Item_ItemClick);
            // 
            // AddIndicators
            // 
            resources.ApplyResources(this.AddIndicators, "AddIndicators");
            this.AddIndicators.Glyph = GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.custom_zb;
            this.AddIndicators.Id = 31;
            this.AddIndicators.Name = "AddIndicators";
            this.AddIndicators.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "barMainMenu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_operation)});
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // menu_operation
            // 
            resources.ApplyResources(this.menu_operation, "menu_operation");
            this.menu_operation.Id = 56;
            this.menu_operation.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_distilldata),
            new DevExpress.XtraBars.LinkPersistInfo(this.LargeButton_exportdata),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_saveasproject99, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_saveasproject98),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_saveasblock),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_Clear, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_DataBoard),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_QStat_Item),
            new DevExpress.XtraBars.LinkPersistInfo(this.AddIndicators, true)});
            this.menu_operation.Name = "menu_operation";
            // 
            // menu_tool_saveasproject99
            // 
            resources.ApplyResources(this.menu_tool_saveasproject99, "menu_tool_saveasproject99");
            this.menu_tool_saveasproject99.Id = 74;
            this.menu_tool_saveasproject99.Name = "menu_tool_saveasproject99";
            this.menu_tool_saveasproject99.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_saveasproject_ItemClick);
            // 
            // menu_tool_saveasproject98
            // 
            resources.ApplyResources(this.menu_tool_saveasproject98, "menu_tool_saveasproject98");
            this.menu_tool_saveasproject98.Glyph = global::GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.saveas_fa;
            this.menu_tool_saveasproject98.Id = 75;
            this.menu_tool_saveasproject98.Name = "menu_tool_saveasproject98";
            this.menu_tool_saveasproject98.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel2});
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.CodeSelectNew_Panel,
            this.ConditionSet_Panel});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel2.ID = new System.Guid("abab3c5a-71d9-439f-848b-a30f27a5513e");
            resources.ApplyResources(this.dockPanel2, "dockPanel2");
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel2.SavedIndex = 0;
            this.dockPanel2.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel2_Container
            // 
            resources.ApplyResources(this.dockPanel2_Container, "dockPanel2_Container");
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            // 
            // CodeSelectNew_Panel
            // 
            this.CodeSelectNew_Panel.Controls.Add(this.dockPanel1_Container);
            this.CodeSelectNew_Panel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.CodeSelectNew_Panel.ID = new System.Guid("3af8817c-5d29-4eab-a432-8687ccb0da4f");
            resources.ApplyResources(this.CodeSelectNew_Panel, "CodeSelectNew_Panel");
            this.CodeSelectNew_Panel.Name = "CodeSelectNew_Panel";
            this.CodeSelectNew_Panel.Options.ShowCloseButton = false;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.panelControl2);
            this.dockPanel1_Container.Controls.Add(this.panelControl1);
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.TabConTreeType);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // TabConTreeType
            // 
            resources.ApplyResources(this.TabConTreeType, "TabConTreeType");
            this.TabConTreeType.Name = "TabConTreeType";
            this.TabConTreeType.SelectedTabPage = this.TabPageIndicators;
            this.TabConTreeType.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPageIndicators,
            this.TabPageMyProject});
            // 
            // TabPageIndicators
            // 
            this.TabPageIndicators.Controls.Add(this.ucIndicatorsSelectNew1);
            this.TabPageIndicators.Name = "TabPageIndicators";
            resources.ApplyResources(this.TabPageIndicators, "TabPageIndicators");
            // 
            // ucIndicatorsSelectNew1
            // 
            resources.ApplyResources(this.ucIndicatorsSelectNew1, "ucIndicatorsSelectNew1");
            this.ucIndicatorsSelectNew1.ImageList = null;
            this.ucIndicatorsSelectNew1.Name = "ucIndicatorsSelectNew1";
            this.ucIndicatorsSelectNew1.SelectedNode = null;
            this.ucIndicatorsSelectNew1.SelNode = null;
            this.ucIndicatorsSelectNew1.OnNodeMouseDoubleClickEvent += new GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicatorsSelect.UCIndicatorsSelectNew.OnNodeMouseDoubleHander(this.ucIndicatorsSelectNew1_OnNodeMouseDoubleClickEvent);
            this.ucIndicatorsSelectNew1.PopmenuSelect += new System.Windows.Forms.MouseEventHandler(this.ucIndicatorsSelectNew1_PopmenuSelect);
            this.ucIndicatorsSelectNew1.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.ucIndicatorsSelectNew1_AfterCollapse);
            this.ucIndicatorsSelectNew1.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.ucIndicatorsSelectNew1_AfterExpand);
            // 
            // TabPageMyProject
            // 
            this.TabPageMyProject.Controls.Add(this.MyProjectTreeView);
            this.TabPageMyProject.Name = "TabPageMyProject";
            resources.ApplyResources(this.TabPageMyProject, "TabPageMyProject");
            // 
            // MyProjectTreeView
            // 
            resources.ApplyResources(this.MyProjectTreeView, "MyProjectTreeView");
            this.MyProjectTreeView.HideSelection = false;
            this.MyProjectTreeView.Name = "MyProjectTreeView";
            this.MyProjectTreeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.MyProjectTreeView_AfterLabelEdit);
            this.MyProjectTreeView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MyProjectTreeView_MouseUp);
            this.MyProjectTreeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.MyProjectTreeView_NodeMouseClick);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_SelectCodeNew);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // btn_SelectCodeNew
            // 
            resources.ApplyResources(this.btn_SelectCodeNew, "btn_SelectCodeNew");
            this.btn_SelectCodeNew.Name = "btn_SelectCodeNew";
            this.btn_SelectCodeNew.Click += new System.EventHandler(this.btn_SelectCodeNew_Click);
            // 
            // ConditionSet_Panel
            // 
            this.ConditionSet_Panel.Controls.Add(this.dockPanel3_Container);
            this.ConditionSet_Panel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.ConditionSet_Panel.FloatSize = new System.Drawing.Size(345, 200);
            this.ConditionSet_Panel.FloatVertical = true;
            this.ConditionSet_Panel.ID = new System.Guid("73b713d1-e927-4993-b928-34508a20f1c6");
            resources.ApplyResources(this.ConditionSet_Panel, "ConditionSet_Panel");
            this.ConditionSet_Panel.Name = "ConditionSet_Panel";
            this.ConditionSet_Panel.Options.ShowCloseButton = false;
            // 
            // dockPanel3_Container
            // 
            this.dockPanel3_Container.Controls.Add(this.ucConditionList1);
            this.dockPanel3_Container.Controls.Add(this.panelControl3);
            resources.ApplyResources(this.dockPanel3_Container, "dockPanel3_Container");
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            // 
            // ucConditionList1
            // 
            this.ucConditionList1.ConditionExp = "";
            resources.ApplyResources(this.ucConditionList1, "ucConditionList1");
            this.ucConditionList1.Name = "ucConditionList1";
            this.ucConditionList1.proConditionExp = "";
            this.ucConditionList1.PropertyConditionList = null;
            this.ucConditionList1.PopmenuRightKey += new System.Windows.Forms.MouseEventHandler(this.ucConditionList1_PopmenuRightKey);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.cobSelectView);
            this.panelControl3.Controls.Add(this.Btn_BatchSetParameter);
            this.panelControl3.Controls.Add(this.Btn_SetParameter);
            this.panelControl3.Controls.Add(this.Btn_ClearList);
            this.panelControl3.Controls.Add(this.Btn_Extract);
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // cobSelectView
            // 
            resources.ApplyResources(this.cobSelectView, "cobSelectView");
            this.cobSelectView.Name = "cobSelectView";
            this.cobSelectView.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cobSelectView.SelectedIndexChanged += new System.EventHandler(this.cobSelectView_SelectedIndexChanged);
            // 
            // Btn_BatchSetParameter
            // 
            resources.ApplyResources(this.Btn_BatchSetParameter, "Btn_BatchSetParameter");
            this.Btn_BatchSetParameter.Name = "Btn_BatchSetParameter";
            this.Btn_BatchSetParameter.Click += new System.EventHandler(this.Btn_BatchSetParameter_Click);
            // 
            // Btn_SetParameter
            // 
            resources.ApplyResources(this.Btn_SetParameter, "Btn_SetParameter");
            this.Btn_SetParameter.Name = "Btn_SetParameter";
            this.Btn_SetParameter.Click += new System.EventHandler(this.Btn_SetParameter_Click);
            // 
            // Btn_ClearList
            // 
            resources.ApplyResources(this.Btn_ClearList, "Btn_ClearList");
            this.Btn_ClearList.Name = "Btn_ClearList";
            this.Btn_ClearList.Click += new System.EventHandler(this.Btn_ClearList_Click);
            // 
            // Btn_Extract
            // 
            resources.ApplyResources(this.Btn_Extract, "Btn_Extract");
            this.Btn_Extract.Name = "Btn_Extract";
            this.Btn_Extract.Click += new System.EventHandler(this.Btn_Extract_Click);
            // 
            // menu_tool_deletecode
            // 
            resources.ApplyResources(this.menu_tool_deletecode, "menu_tool_deletecode");
            this.menu_tool_deletecode.Id = 6;
            this.menu_tool_deletecode.Name = "menu_tool_deletecode";
            this.menu_tool_deletecode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_deletecode_ItemClick);
            // 
            // menu_tool_deletefields
            // 
            resources.ApplyResources(this.menu_tool_deletefields, "menu_tool_deletefields");
            this.menu_tool_deletefields.Id = 7;
            this.menu_tool_deletefields.Name = "menu_tool_deletefields";
            this.menu_tool_deletefields.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_deletefields_ItemClick);
            // 
            // AddCustomBlock
            // 
            resources.ApplyResources(this.AddCustomBlock, "AddCustomBlock");
            this.AddCustomBlock.Glyph = global::GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.sendto_bk;
            this.AddCustomBlock.Id = 12;
            this.AddCustomBlock.Name = "AddCustomBlock";
            // 
            // menu_tool_exportdata
            // 
            resources.ApplyResources(this.menu_tool_exportdata, "menu_tool_exportdata");
            this.menu_tool_exportdata.Id = 14;
            this.menu_tool_exportdata.Name = "menu_tool_exportdata";
            this.menu_tool_exportdata.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_exportdata_ItemClick);
            // 
            // menu_tool_modulatecolwidth
            // 
            resources.ApplyResources(this.menu_tool_modulatecolwidth, "menu_tool_modulatecolwidth");
            this.menu_tool_modulatecolwidth.Id = 15;
            this.menu_tool_modulatecolwidth.Name = "menu_tool_modulatecolwidth";
            this.menu_tool_modulatecolwidth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_modulatecolwidth_ItemClick);
            // 
            // menu_tool_hidpara
            // 
            resources.ApplyResources(this.menu_tool_hidpara, "menu_tool_hidpara");
            this.menu_tool_hidpara.Id = 16;
            this.menu_tool_hidpara.Name = "menu_tool_hidpara";
            this.menu_tool_hidpara.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_hidpara_ItemClick);
            // 
            // menu_tool_deletevoidrecords
            // 
            resources.ApplyResources(this.menu_tool_deletevoidrecords, "menu_tool_deletevoidrecords");
            this.menu_tool_deletevoidrecords.Glyph = global::GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.delete_void;
            this.menu_tool_deletevoidrecords.Id = 39;
            this.menu_tool_deletevoidrecords.Name = "menu_tool_deletevoidrecords";
            this.menu_tool_deletevoidrecords.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_deletevoidrecords_ItemClick);
            // 
            // menu_tool_returncommonboard
            // 
            resources.ApplyResources(this.menu_tool_returncommonboard, "menu_tool_returncommonboard");
            this.menu_tool_returncommonboard.Glyph = global::GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.return_mb;
            this.menu_tool_returncommonboard.Id = 40;
            this.menu_tool_returncommonboard.Name = "menu_tool_returncommonboard";
            this.menu_tool_returncommonboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_returncommonboard_ItemClick);
            // 
            // barButtonItemSelectI
            // 
            resources.ApplyResources(this.barButtonItemSelectI, "barButtonItemSelectI");
            this.barButtonItemSelectI.Glyph = global::GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.select_record;
            this.barButtonItemSelectI.Id = 77;
            this.barButtonItemSelectI.Name = "barButtonItemSelectI";
            this.barButtonItemSelectI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSelectI_ItemClick);
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Glyph = global::GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.delete_record;
            this.barButtonItem1.Id = 78;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Glyph = global::GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.clear_list;
            this.barButtonItem2.Id = 79;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick_1);
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.BackColor = System.Drawing.Color.OldLace;
            this.simpleButton1.Appearance.BackColor2 = System.Drawing.Color.White;
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.DefaultFlat;
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.BackColor = System.Drawing.Color.OldLace;
            this.simpleButton2.Appearance.BackColor2 = System.Drawing.Color.White;
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton2.Appearance.Options.UseBackColor = true;
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.DefaultFlat;
            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.Name = "simpleButton2";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Appearance.BackColor = System.Drawing.Color.OldLace;
            this.simpleButton3.Appearance.BackColor2 = System.Drawing.Color.White;
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton3.Appearance.Options.UseBackColor = true;
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.DefaultFlat;
            resources.ApplyResources(this.simpleButton3, "simpleButton3");
            this.simpleButton3.Name = "simpleButton3";
            // 
            // popupMenuBlock
            // 
            this.popupMenuBlock.Manager = this.barManager1;
            this.popupMenuBlock.Name = "popupMenuBlock";
            // 
            // Menu_GridOperate
            // 
            this.Menu_GridOperate.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_returncommonboard),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_exportdata),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_deletecode),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_deletefields),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_deletevoidrecords),
            new DevExpress.XtraBars.LinkPersistInfo(this.AddCustomBlock),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_modulatecolwidth),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_hidpara)});
            this.Menu_GridOperate.Manager = this.barManager1;
            this.Menu_GridOperate.Name = "Menu_GridOperate";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.xtc_ModelSetting);
            this.panelControl4.Controls.Add(this.panelControl5);
            resources.ApplyResources(this.panelControl4, "panelControl4");
            this.panelControl4.Name = "panelControl4";
            // 
            // xtc_ModelSetting
            // 
            resources.ApplyResources(this.xtc_ModelSetting, "xtc_ModelSetting");
            this.xtc_ModelSetting.Name = "xtc_ModelSetting";
            this.xtc_ModelSetting.SelectedTabPage = this.xtp_BlankModel;
            this.xtc_ModelSetting.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtp_BlankModel});
            // 
            // xtp_BlankModel
            // 
            this.xtp_BlankModel.Controls.Add(this.lblbtn_message);
            this.xtp_BlankModel.Name = "xtp_BlankModel";
            resources.ApplyResources(this.xtp_BlankModel, "xtp_BlankModel");
            this.xtp_BlankModel.Resize += new System.EventHandler(this.xtp_BlankModel_Resize);
            // 
            // lblbtn_message
            // 
            resources.ApplyResources(this.lblbtn_message, "lblbtn_message");
            this.lblbtn_message.Appearance.BackColor = System.Drawing.Color.OldLace;
            this.lblbtn_message.Appearance.BackColor2 = System.Drawing.Color.White;
            this.lblbtn_message.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblbtn_message.Appearance.Options.UseBackColor = true;
            this.lblbtn_message.Appearance.Options.UseFont = true;
            this.lblbtn_message.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.DefaultFlat;
            this.lblbtn_message.Name = "lblbtn_message";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.labelControl_Result);
            resources.ApplyResources(this.panelControl5, "panelControl5");
            this.panelControl5.Name = "panelControl5";
            // 
            // labelControl_Result
            // 
            resources.ApplyResources(this.labelControl_Result, "labelControl_Result");
            this.labelControl_Result.Name = "labelControl_Result";
            // 
            // barToolbarsListItem1
            // 
            this.barToolbarsListItem1.Id = -1;
            this.barToolbarsListItem1.Name = "barToolbarsListItem1";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "custom_tree.gif");
            this.imageList1.Images.SetKeyName(1, "custom_tree_child.gif");
            this.imageList1.Images.SetKeyName(2, "custom_tree_child_open.gif");
            this.imageList1.Images.SetKeyName(3, "custom_tree_child_content.gif");
            this.imageList1.Images.SetKeyName(4, "system_tree.gif");
            this.imageList1.Images.SetKeyName(5, "system_child.gif");
            this.imageList1.Images.SetKeyName(6, "system_child_content.gif");
            this.imageList1.Images.SetKeyName(7, "system_child_content_child_content.gif");
            this.imageList1.Images.SetKeyName(8, "myproject.gif");
            // 
            // popupMenuSelectI
            // 
            this.popupMenuSelectI.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSelectI)});
            this.popupMenuSelectI.Manager = this.barManager1;
            this.popupMenuSelectI.Name = "popupMenuSelectI";
            // 
            // popupMenuList
            // 
            this.popupMenuList.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.popupMenuList.Manager = this.barManager1;
            this.popupMenuList.Name = "popupMenuList";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.ConditionSet_Panel);
            this.Controls.Add(this.CodeSelectNew_Panel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CustomQueryMainUINew";
            this.Load += new System.EventHandler(this.CustomQueryMainUINew_Load);
            this.Activated += new System.EventHandler(this.CustomQueryMainUINew_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CustomQueryMainUINew_FormClosed);
            this.Leave += new System.EventHandler(this.CustomQueryMainUINew_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel2.ResumeLayout(false);
            this.CodeSelectNew_Panel.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabConTreeType)).EndInit();
            this.TabConTreeType.ResumeLayout(false);
            this.TabPageIndicators.ResumeLayout(false);
            this.TabPageMyProject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ConditionSet_Panel.ResumeLayout(false);
            this.dockPanel3_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cobSelectView.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuBlock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_GridOperate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtc_ModelSetting)).EndInit();
            this.xtc_ModelSetting.ResumeLayout(false);
            this.xtp_BlankModel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSelectI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuList)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
