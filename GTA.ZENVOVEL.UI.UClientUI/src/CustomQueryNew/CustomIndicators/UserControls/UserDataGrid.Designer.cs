namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicators.UserControls
{
    partial class UserDataGrid
    {
        private DevExpress.XtraEditors.MemoEdit m_memoEditText;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.UsergridControl = new DevExpress.XtraGrid.GridControl();
            this.UsergridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonDeleteCode = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDeleteAll = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.UsergridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UsergridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // UsergridControl
            // 
            this.UsergridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UsergridControl.EmbeddedNavigator.Name = GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.CustomQueryMainUI_NoField;
            this.UsergridControl.Location = new System.Drawing.Point(0, 0);
            this.UsergridControl.MainView = this.UsergridView;
            this.UsergridControl.Name = "UsergridControl";
            this.UsergridControl.Size = new System.Drawing.Size(519, 269);
            this.UsergridControl.TabIndex = 7;
            this.UsergridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.UsergridView});
            this.UsergridControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UsergridControl_MouseUp);
            // 
            // UsergridView
            // 
            this.UsergridView.GridControl = this.UsergridControl;
            this.UsergridView.Name = "UsergridView";
            this.UsergridView.OptionsBehavior.AutoSelectAllInEditor = false;
            this.UsergridView.OptionsBehavior.Editable = false;
            this.UsergridView.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            this.UsergridView.OptionsCustomization.AllowFilter = false;
            this.UsergridView.OptionsCustomization.AllowGroup = false;
            this.UsergridView.OptionsCustomization.AllowSort = false;
            this.UsergridView.OptionsHint.ShowColumnHeaderHints = false;
            this.UsergridView.OptionsMenu.EnableColumnMenu = false;
            this.UsergridView.OptionsMenu.EnableFooterMenu = false;
            this.UsergridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.UsergridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.UsergridView.OptionsView.ShowGroupPanel = false;
            this.UsergridView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.UsergridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.UsergridView_RowCellStyle);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonDeleteCode,
            this.barButtonDeleteAll});
            this.barManager1.MaxItemId = 2;
            // 
            // barButtonDeleteCode
            // 
            this.barButtonDeleteCode.Caption = "删除记录";
            this.barButtonDeleteCode.Glyph = GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.delete_record;
            this.barButtonDeleteCode.Id = 0;
            this.barButtonDeleteCode.Name = "barButtonDeleteCode";
            // 
            // barButtonDeleteAll
            // 
            this.barButtonDeleteAll.Caption = "清空列表";
            this.barButtonDeleteAll.Glyph = GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.clear_item;
            this.barButtonDeleteAll.Id = 1;
            this.barButtonDeleteAll.Name = "barButtonDeleteAll";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDeleteCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDeleteAll)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // UserDataGrid
            // 
            this.Controls.Add(this.UsergridControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UserDataGrid";
            this.Size = new System.Drawing.Size(519, 269);
            ((System.ComponentModel.ISupportInitialize)(this.UsergridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UsergridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl UsergridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView UsergridView;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonDeleteCode;
        private DevExpress.XtraBars.BarButtonItem barButtonDeleteAll;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
    }
}
