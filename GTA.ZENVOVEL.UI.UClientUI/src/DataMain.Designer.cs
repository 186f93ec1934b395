namespace GTA.ZENVOVEL.UI.UClientUI
{
    public partial class DataMain
    {
        private DevExpress.XtraBars.BarManager barManager1;

        /// <summary>
        /// Designer layout: the database tree docks left; above the results sit the code, field and
        /// condition tabs with the read/save/query/clear buttons; the result tabs fill the rest.
        /// The toolbar holds the operation items, the main menu's operation menu their "1" copies
        /// (client types 19/21 show those instead), and the status bar the progress bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barMainMenu = new DevExpress.XtraBars.Bar();
            this.barTools = new DevExpress.XtraBars.Bar();
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.menu_operation = new DevExpress.XtraBars.BarSubItem();
            this.menu_operation_select = new DevExpress.XtraBars.BarButtonItem();
            this.menu_operation_searchField = new DevExpress.XtraBars.BarButtonItem();
            this.menu_operation_dataExport = new DevExpress.XtraBars.BarButtonItem();
            this.menu_operation_select1 = new DevExpress.XtraBars.BarButtonItem();
            this.menu_operation_searchField1 = new DevExpress.XtraBars.BarButtonItem();
            this.menu_operation_dataExport1 = new DevExpress.XtraBars.BarButtonItem();
            this.menu_Stat_Item = new DevExpress.XtraBars.BarSubItem();
            this.menu_Stat_Item1 = new DevExpress.XtraBars.BarSubItem();
            this.menu_Drawing_Item = new DevExpress.XtraBars.BarButtonItem();
            this.menu_Calcs_Item = new DevExpress.XtraBars.BarSubItem();
            this.menu_Calc_Item = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem11 = new DevExpress.XtraBars.BarSubItem();
            this.menu_barsub_resultpage = new DevExpress.XtraBars.BarSubItem();
            this.menu_barlist_result = new DevExpress.XtraBars.BarListItem();
            this.menu_barsub_fieldpage = new DevExpress.XtraBars.BarSubItem();
            this.menu_barlist_field = new DevExpress.XtraBars.BarListItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.Menu_Grid = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btn_CopySelectColumn = new DevExpress.XtraBars.BarButtonItem();
            this.btn_DeleteSelectColumn = new DevExpress.XtraBars.BarButtonItem();
            this.btn_CopySelectRow = new DevExpress.XtraBars.BarButtonItem();
            this.btn_DeleteSelectRow = new DevExpress.XtraBars.BarButtonItem();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.ucDataBaseSelect1 = new GTA.ZENVOVEL.UI.UClientUI.UCDataBaseSelect();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.uCodeAllSelect1 = new GTA.ZENVOVEL.UI.UClientUI.DataSearch.UserControl.UCodeAllSelect();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.ucTabPageIndexControl1 = new GTA.ZENVOVEL.UI.UClientUI.DataSearch.UCTabPageIndexControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.uConditionSelect1 = new GTA.ZENVOVEL.UI.UClientUI.DataSearch.UserControl.UConditionSelect();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.but_readdata = new DevExpress.XtraEditors.SimpleButton();
            this.but_savedata = new DevExpress.XtraEditors.SimpleButton();
            this.but_searchdata = new DevExpress.XtraEditors.SimpleButton();
            this.but_ClearData = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.xtc_SerachTable = new DevExpress.XtraTab.XtraTabControl();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMainMenu,
            this.barTools,
            this.barStatus});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.menu_operation,
            this.menu_operation_select,
            this.menu_operation_searchField,
            this.menu_operation_dataExport,
            this.menu_operation_select1,
            this.menu_operation_searchField1,
            this.menu_operation_dataExport1,
            this.menu_Stat_Item,
            this.menu_Stat_Item1,
            this.menu_Drawing_Item,
            this.menu_Calcs_Item,
            this.menu_Calc_Item,
            this.barSubItem1,
            this.barSubItem11,
            this.menu_barsub_resultpage,
            this.menu_barlist_result,
            this.menu_barsub_fieldpage,
            this.menu_barlist_field,
            this.barEditItem1,
            this.btn_CopySelectColumn,
            this.btn_DeleteSelectColumn,
            this.btn_CopySelectRow,
            this.btn_DeleteSelectRow});
            this.barManager1.MainMenu = this.barMainMenu;
            this.barManager1.MaxItemId = 23;
            this.barManager1.RepositoryItems.Add(this.repositoryItemProgressBar1);
            this.barManager1.StatusBar = this.barStatus;
            // 
            // barMainMenu
            // 
            this.barMainMenu.BarName = "barMainMenu";
            this.barMainMenu.DockCol = 0;
            this.barMainMenu.DockRow = 0;
            this.barMainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_operation)});
            this.barMainMenu.OptionsBar.UseWholeRow = true;
            this.barMainMenu.Text = "主菜单";
            // 
            // menu_operation
            // 
            this.menu_operation.Caption = "操作";
            this.menu_operation.Id = 0;
            this.menu_operation.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_operation_select),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_operation_select1),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_operation_searchField),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_operation_searchField1),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_operation_dataExport),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_operation_dataExport1),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_Stat_Item1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem11)});
            this.menu_operation.MergeOrder = 1;
            this.menu_operation.Name = "menu_operation";
            // 
            // barTools
            // 
            this.barTools.BarName = "barTools";
            this.barTools.DockCol = 0;
            this.barTools.DockRow = 1;
            this.barTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_operation_select),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_operation_searchField),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_operation_dataExport),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.menu_Stat_Item, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barTools.OptionsBar.UseWholeRow = true;
            this.barTools.Text = "工具栏";
            // 
            // barStatus
            // 
            this.barStatus.BarName = "barStatus";
            this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem1)});
            this.barStatus.OptionsBar.UseWholeRow = true;
            this.barStatus.Text = "状态栏";
            // 
            // menu_operation_select / menu_operation_select1
            // 
            this.menu_operation_select.Caption = "提取数据";
            this.menu_operation_select.Id = 1;
            this.menu_operation_select.Name = "menu_operation_select";
            this.menu_operation_select.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_operation_select_ItemClick);
            this.menu_operation_select1.Caption = "提取数据";
            this.menu_operation_select1.Id = 4;
            this.menu_operation_select1.Name = "menu_operation_select1";
            this.menu_operation_select1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.menu_operation_select1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_operation_select_ItemClick);
            // 
            // menu_operation_searchField / menu_operation_searchField1
            // 
            this.menu_operation_searchField.Caption = "字段定位";
            this.menu_operation_searchField.Id = 2;
            this.menu_operation_searchField.Name = "menu_operation_searchField";
            this.menu_operation_searchField.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtn_FieldSearch_ItemClick);
            this.menu_operation_searchField1.Caption = "字段定位";
            this.menu_operation_searchField1.Id = 5;
            this.menu_operation_searchField1.Name = "menu_operation_searchField1";
            this.menu_operation_searchField1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.menu_operation_searchField1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtn_FieldSearch_ItemClick);
            // 
            // menu_operation_dataExport / menu_operation_dataExport1
            // 
            this.menu_operation_dataExport.Caption = "数据导出";
            this.menu_operation_dataExport.Id = 3;
            this.menu_operation_dataExport.Name = "menu_operation_dataExport";
            this.menu_operation_dataExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            this.menu_operation_dataExport1.Caption = "数据导出";
            this.menu_operation_dataExport1.Id = 6;
            this.menu_operation_dataExport1.Name = "menu_operation_dataExport1";
            this.menu_operation_dataExport1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.menu_operation_dataExport1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // menu_Stat_Item / menu_Stat_Item1
            // 
            this.menu_Stat_Item.Caption = "统计分析";
            this.menu_Stat_Item.Id = 7;
            this.menu_Stat_Item.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_Drawing_Item),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_Calcs_Item)});
            this.menu_Stat_Item.Name = "menu_Stat_Item";
            this.menu_Stat_Item1.Caption = "统计分析";
            this.menu_Stat_Item1.Id = 8;
            this.menu_Stat_Item1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_Drawing_Item),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_Calcs_Item)});
            this.menu_Stat_Item1.Name = "menu_Stat_Item1";
            this.menu_Stat_Item1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // menu_Drawing_Item
            // 
            this.menu_Drawing_Item.Caption = "画图统计";
            this.menu_Drawing_Item.Id = 9;
            this.menu_Drawing_Item.Name = "menu_Drawing_Item";
            this.menu_Drawing_Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_Drawing_Item_ItemClick);
            // 
            // menu_Calcs_Item
            // 
            this.menu_Calcs_Item.Caption = "计算统计";
            this.menu_Calcs_Item.Id = 10;
            this.menu_Calcs_Item.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_Calc_Item)});
            this.menu_Calcs_Item.Name = "menu_Calcs_Item";
            // 
            // menu_Calc_Item
            // 
            this.menu_Calc_Item.Caption = "描述统计";
            this.menu_Calc_Item.Id = 11;
            this.menu_Calc_Item.Name = "menu_Calc_Item";
            this.menu_Calc_Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_Calc_Item_ItemClick);
            // 
            // barSubItem1 / barSubItem11
            // 
            this.barSubItem1.Caption = "选择页";
            this.barSubItem1.Id = 12;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_barsub_resultpage),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_barsub_fieldpage)});
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem11.Caption = "选择页";
            this.barSubItem11.Id = 13;
            this.barSubItem11.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_barsub_resultpage),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_barsub_fieldpage)});
            this.barSubItem11.Name = "barSubItem11";
            this.barSubItem11.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // menu_barsub_resultpage / menu_barlist_result
            // 
            this.menu_barsub_resultpage.Caption = "结果页";
            this.menu_barsub_resultpage.Id = 14;
            this.menu_barsub_resultpage.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_barlist_result)});
            this.menu_barsub_resultpage.Name = "menu_barsub_resultpage";
            this.menu_barlist_result.Caption = "结果页";
            this.menu_barlist_result.Id = 15;
            this.menu_barlist_result.Name = "menu_barlist_result";
            this.menu_barlist_result.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_barlist_result_ItemClick);
            // 
            // menu_barsub_fieldpage / menu_barlist_field
            // 
            this.menu_barsub_fieldpage.Caption = "字段页";
            this.menu_barsub_fieldpage.Id = 16;
            this.menu_barsub_fieldpage.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_barlist_field)});
            this.menu_barsub_fieldpage.Name = "menu_barsub_fieldpage";
            this.menu_barlist_field.Caption = "字段页";
            this.menu_barlist_field.Id = 17;
            this.menu_barlist_field.Name = "menu_barlist_field";
            this.menu_barlist_field.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_barlist_field_ItemClick);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Edit = this.repositoryItemProgressBar1;
            this.barEditItem1.Id = 18;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Width = 200;
            // 
            // Menu_Grid
            // 
            this.Menu_Grid.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_CopySelectColumn),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_CopySelectRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_DeleteSelectColumn, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_DeleteSelectRow)});
            this.Menu_Grid.Manager = this.barManager1;
            this.Menu_Grid.Name = "Menu_Grid";
            this.btn_CopySelectColumn.Caption = "复制选中列";
            this.btn_CopySelectColumn.Id = 19;
            this.btn_CopySelectColumn.Name = "btn_CopySelectColumn";
            this.btn_CopySelectColumn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_CopySelectColumn_ItemClick);
            this.btn_CopySelectRow.Caption = "复制选中行";
            this.btn_CopySelectRow.Id = 20;
            this.btn_CopySelectRow.Name = "btn_CopySelectRow";
            this.btn_CopySelectRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_CopySelectRow_ItemClick);
            this.btn_DeleteSelectColumn.Caption = "隐藏选中列";
            this.btn_DeleteSelectColumn.Id = 21;
            this.btn_DeleteSelectColumn.Name = "btn_DeleteSelectColumn";
            this.btn_DeleteSelectColumn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_DeleteSelectColumn_ItemClick);
            this.btn_DeleteSelectRow.Caption = "删除选中行";
            this.btn_DeleteSelectRow.Id = 22;
            this.btn_DeleteSelectRow.Name = "btn_DeleteSelectRow";
            this.btn_DeleteSelectRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_DeleteSelectRow_ItemClick);
            // 
            // bar dock controls
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Width = 0;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Width = 0;
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1,
            this.dockPanel2});
            // 
            // dockPanel1: database tree
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Size = new System.Drawing.Size(220, 600);
            this.dockPanel1.Text = "数据库";
            this.dockPanel1_Container.Controls.Add(this.ucDataBaseSelect1);
            this.dockPanel1_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.ucDataBaseSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDataBaseSelect1.Name = "ucDataBaseSelect1";
            this.ucDataBaseSelect1.GetClickNodeArgs += new GTA.ZENVOVEL.UI.UClientUI.UCDataBaseSelect.GetClickNode(this.ucDataBaseSelect1_GetClickNodeArgs);
            // 
            // dockPanel2: code, field and condition tabs
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.Size = new System.Drawing.Size(800, 300);
            this.dockPanel2.Text = "查询条件";
            this.dockPanel2_Container.Controls.Add(this.panelControl1);
            this.dockPanel2_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.panelControl1.Controls.Add(this.xtraTabControl1);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Name = "panelControl1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging);
            this.xtraTabPage1.Controls.Add(this.uCodeAllSelect1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "代码";
            this.uCodeAllSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCodeAllSelect1.Name = "uCodeAllSelect1";
            this.xtraTabPage2.Controls.Add(this.ucTabPageIndexControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "字段";
            this.ucTabPageIndexControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTabPageIndexControl1.Name = "ucTabPageIndexControl1";
            this.xtraTabPage3.Controls.Add(this.uConditionSelect1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Text = "条件";
            this.uConditionSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uConditionSelect1.Name = "uConditionSelect1";
            // 
            // panelControl2: buttons
            // 
            this.panelControl2.Controls.Add(this.but_readdata);
            this.panelControl2.Controls.Add(this.but_savedata);
            this.panelControl2.Controls.Add(this.but_searchdata);
            this.panelControl2.Controls.Add(this.but_ClearData);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Height = 34;
            this.panelControl2.Name = "panelControl2";
            this.but_readdata.Location = new System.Drawing.Point(8, 5);
            this.but_readdata.Name = "but_readdata";
            this.but_readdata.Size = new System.Drawing.Size(80, 24);
            this.but_readdata.Text = "读取条件";
            this.but_readdata.Click += new System.EventHandler(this.but_readdata_Click);
            this.but_savedata.Location = new System.Drawing.Point(96, 5);
            this.but_savedata.Name = "but_savedata";
            this.but_savedata.Size = new System.Drawing.Size(80, 24);
            this.but_savedata.Text = "保存条件";
            this.but_savedata.Click += new System.EventHandler(this.but_savedata_Click);
            this.but_searchdata.Location = new System.Drawing.Point(184, 5);
            this.but_searchdata.Name = "but_searchdata";
            this.but_searchdata.Size = new System.Drawing.Size(80, 24);
            this.but_searchdata.Text = "查询";
            this.but_searchdata.Click += new System.EventHandler(this.but_searchdata_Click);
            this.but_ClearData.Location = new System.Drawing.Point(272, 5);
            this.but_ClearData.Name = "but_ClearData";
            this.but_ClearData.Size = new System.Drawing.Size(80, 24);
            this.but_ClearData.Text = "清除";
            this.but_ClearData.Click += new System.EventHandler(this.ClearData_Click);
            this.labelControl1.Name = "labelControl1";
            this.labelControl2.Name = "labelControl2";
            this.labelControl3.Name = "labelControl3";
            this.labelControl4.Name = "labelControl4";
            this.labelControl5.Name = "labelControl5";
            // 
            // panelControl3: result tabs
            // 
            this.panelControl3.Controls.Add(this.xtc_SerachTable);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Name = "panelControl3";
            this.xtc_SerachTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtc_SerachTable.Name = "xtc_SerachTable";
            this.xtc_SerachTable.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtc_SerachTable_SelectedPageChanged);
            // 
            // DataMain
            // 
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.dockPanel2);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "DataMain";
            this.Text = "数据查询";
            this.Load += new System.EventHandler(this.DataMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DataMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_Grid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
