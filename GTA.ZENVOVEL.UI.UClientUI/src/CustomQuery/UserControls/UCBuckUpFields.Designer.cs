namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls
{
    partial class UCBuckUpFields
    {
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl_BackUpField = new DevExpress.XtraGrid.GridControl();
            this.gridView_BackUpField = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridCol_CheckSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridCol_FieldTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.group_ParameterSetting = new DevExpress.XtraEditors.GroupControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.panel_ParameterSetting = new System.Windows.Forms.Panel();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.group_BackField = new DevExpress.XtraEditors.GroupControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btn_CancelAll = new DevExpress.XtraEditors.SimpleButton();
            this.btn_CheckAll = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SettingFields = new DevExpress.XtraEditors.SimpleButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btn_CopyField = new DevExpress.XtraBars.BarButtonItem();
            this.btn_PlasterField = new DevExpress.XtraBars.BarButtonItem();
            this.btn_DeleteField = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btn_ClearFields = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_Parameter = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BackUpField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_BackUpField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.group_ParameterSetting)).BeginInit();
            this.group_ParameterSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.group_BackField)).BeginInit();
            this.group_BackField.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_Parameter)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl_BackUpField
            // 
            this.gridControl_BackUpField.AllowDrop = true;
            this.gridControl_BackUpField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_BackUpField.EmbeddedNavigator.Name = "";
            this.gridControl_BackUpField.Location = new System.Drawing.Point(2, 21);
            this.gridControl_BackUpField.MainView = this.gridView_BackUpField;
            this.gridControl_BackUpField.Name = "gridControl_BackUpField";
            this.gridControl_BackUpField.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControl_BackUpField.Size = new System.Drawing.Size(271, 200);
            this.gridControl_BackUpField.TabIndex = 0;
            this.gridControl_BackUpField.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_BackUpField});
            this.gridControl_BackUpField.DragOver += new System.Windows.Forms.DragEventHandler(this.gridControl_BackUpField_DragOver);
            this.gridControl_BackUpField.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridControl_BackUpField_MouseUp);
            this.gridControl_BackUpField.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridControl_BackUpField_DragDrop);
            this.gridControl_BackUpField.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridControl_BackUpField_MouseMove);
            this.gridControl_BackUpField.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridControl_BackUpField_MouseDown);
            this.gridControl_BackUpField.DragEnter += new System.Windows.Forms.DragEventHandler(this.gridControl_BackUpField_DragEnter);
            // 
            // gridView_BackUpField
            // 
            this.gridView_BackUpField.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridCol_CheckSelect,
            this.gridCol_FieldTitle});
            this.gridView_BackUpField.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView_BackUpField.GridControl = this.gridControl_BackUpField;
            this.gridView_BackUpField.Name = "gridView_BackUpField";
            this.gridView_BackUpField.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_BackUpField.OptionsCustomization.AllowFilter = false;
            this.gridView_BackUpField.OptionsCustomization.AllowSort = false;
            this.gridView_BackUpField.OptionsMenu.EnableColumnMenu = false;
            this.gridView_BackUpField.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_BackUpField.OptionsSelection.MultiSelect = true;
            this.gridView_BackUpField.OptionsView.ColumnAutoWidth = false;
            this.gridView_BackUpField.OptionsView.ShowGroupPanel = false;
            this.gridView_BackUpField.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gridView_BackUpField.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_BackUpField_FocusedRowChanged);
            // 
            // gridCol_CheckSelect
            // 
            this.gridCol_CheckSelect.Caption = "选择状态";
            this.gridCol_CheckSelect.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridCol_CheckSelect.FieldName = "SHOW";
            this.gridCol_CheckSelect.Name = "gridCol_CheckSelect";
            this.gridCol_CheckSelect.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridCol_CheckSelect.Visible = true;
            this.gridCol_CheckSelect.VisibleIndex = 0;
            this.gridCol_CheckSelect.Width = 58;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridCol_FieldTitle
            // 
            this.gridCol_FieldTitle.Caption = "字段名称";
            this.gridCol_FieldTitle.FieldName = "TITLE";
            this.gridCol_FieldTitle.Name = "gridCol_FieldTitle";
            this.gridCol_FieldTitle.OptionsColumn.AllowEdit = false;
            this.gridCol_FieldTitle.Visible = true;
            this.gridCol_FieldTitle.VisibleIndex = 1;
            this.gridCol_FieldTitle.Width = 197;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(670, 255);
            this.panelControl1.TabIndex = 1;
            this.panelControl1.Text = "panelControl1";
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.group_ParameterSetting);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(275, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(395, 255);
            this.panelControl3.TabIndex = 6;
            this.panelControl3.Text = "panelControl3";
            // 
            // group_ParameterSetting
            // 
            this.group_ParameterSetting.Controls.Add(this.panelControl6);
            this.group_ParameterSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group_ParameterSetting.Location = new System.Drawing.Point(0, 0);
            this.group_ParameterSetting.Name = "group_ParameterSetting";
            this.group_ParameterSetting.Size = new System.Drawing.Size(395, 255);
            this.group_ParameterSetting.TabIndex = 4;
            this.group_ParameterSetting.Text = "参数设置";
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.panel_ParameterSetting);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl6.Location = new System.Drawing.Point(2, 21);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(391, 232);
            this.panelControl6.TabIndex = 2;
            this.panelControl6.Text = "panelControl6";
            // 
            // panel_ParameterSetting
            // 
            this.panel_ParameterSetting.AutoScroll = true;
            this.panel_ParameterSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_ParameterSetting.Location = new System.Drawing.Point(0, 0);
            this.panel_ParameterSetting.Name = "panel_ParameterSetting";
            this.panel_ParameterSetting.Size = new System.Drawing.Size(391, 232);
            this.panel_ParameterSetting.TabIndex = 1;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.panelControl5);
            this.panelControl2.Controls.Add(this.panelControl4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(275, 255);
            this.panelControl2.TabIndex = 5;
            this.panelControl2.Text = "panelControl2";
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.group_BackField);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(275, 223);
            this.panelControl5.TabIndex = 0;
            this.panelControl5.Text = "panelControl5";
            // 
            // group_BackField
            // 
            this.group_BackField.Controls.Add(this.gridControl_BackUpField);
            this.group_BackField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group_BackField.Location = new System.Drawing.Point(0, 0);
            this.group_BackField.Name = "group_BackField";
            this.group_BackField.Size = new System.Drawing.Size(275, 223);
            this.group_BackField.TabIndex = 3;
            this.group_BackField.Text = "备选字段";
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.btn_CancelAll);
            this.panelControl4.Controls.Add(this.btn_CheckAll);
            this.panelControl4.Controls.Add(this.btn_SettingFields);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(0, 223);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(275, 32);
            this.panelControl4.TabIndex = 0;
            this.panelControl4.Text = "panelControl4";
            // 
            // btn_CancelAll
            // 
            this.btn_CancelAll.Location = new System.Drawing.Point(80, 6);
            this.btn_CancelAll.Name = "btn_CancelAll";
            this.btn_CancelAll.Size = new System.Drawing.Size(75, 23);
            this.btn_CancelAll.TabIndex = 1;
            this.btn_CancelAll.Text = "全部取消";
            this.btn_CancelAll.Click += new System.EventHandler(this.btn_CancelAll_Click);
            // 
            // btn_CheckAll
            // 
            this.btn_CheckAll.Location = new System.Drawing.Point(5, 6);
            this.btn_CheckAll.Name = "btn_CheckAll";
            this.btn_CheckAll.Size = new System.Drawing.Size(75, 23);
            this.btn_CheckAll.TabIndex = 0;
            this.btn_CheckAll.Text = "全部选中";
            this.btn_CheckAll.Click += new System.EventHandler(this.btn_CheckAll_Click);
            // 
            // btn_SettingFields
            // 
            this.btn_SettingFields.Location = new System.Drawing.Point(155, 6);
            this.btn_SettingFields.Name = "btn_SettingFields";
            this.btn_SettingFields.Size = new System.Drawing.Size(115, 23);
            this.btn_SettingFields.TabIndex = 2;
            this.btn_SettingFields.Text = "统一条件设置";
            this.btn_SettingFields.Click += new System.EventHandler(this.btn_SettingFields_Click);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btn_CopyField,
            this.btn_PlasterField,
            this.btn_DeleteField,
            this.barButtonItem1,
            this.btn_ClearFields});
            this.barManager1.MaxItemId = 5;
            // 
            // btn_CopyField
            // 
            this.btn_CopyField.Caption = "复制字段";
            this.btn_CopyField.Id = 0;
            this.btn_CopyField.Name = "btn_CopyField";
            this.btn_CopyField.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_CopyField_ItemClick);
            // 
            // btn_PlasterField
            // 
            this.btn_PlasterField.Caption = "粘贴字段";
            this.btn_PlasterField.Id = 1;
            this.btn_PlasterField.Name = "btn_PlasterField";
            this.btn_PlasterField.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_PlasterField_ItemClick);
            // 
            // btn_DeleteField
            // 
            this.btn_DeleteField.Caption = "删除字段";
            this.btn_DeleteField.Id = 2;
            this.btn_DeleteField.Name = "btn_DeleteField";
            this.btn_DeleteField.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_DeleteField_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 3;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btn_ClearFields
            // 
            this.btn_ClearFields.Caption = "清空字段";
            this.btn_ClearFields.Id = 4;
            this.btn_ClearFields.Name = "btn_ClearFields";
            this.btn_ClearFields.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_ClearFields_ItemClick);
            // 
            // Menu_Parameter
            // 
            this.Menu_Parameter.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_CopyField),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_PlasterField),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_DeleteField),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_ClearFields)});
            this.Menu_Parameter.Manager = this.barManager1;
            this.Menu_Parameter.Name = "Menu_Parameter";
            // 
            // UCBuckUpFields
            // 
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UCBuckUpFields";
            this.Size = new System.Drawing.Size(670, 255);
            this.Load += new System.EventHandler(this.UCBuckUpFields_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BackUpField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_BackUpField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.group_ParameterSetting)).EndInit();
            this.group_ParameterSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.group_BackField)).EndInit();
            this.group_BackField.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_Parameter)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl_BackUpField;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_BackUpField;
        private DevExpress.XtraGrid.Columns.GridColumn gridCol_CheckSelect;
        private DevExpress.XtraGrid.Columns.GridColumn gridCol_FieldTitle;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_SettingFields;
        private DevExpress.XtraEditors.SimpleButton btn_CancelAll;
        private DevExpress.XtraEditors.SimpleButton btn_CheckAll;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl group_ParameterSetting;
        private DevExpress.XtraEditors.GroupControl group_BackField;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private System.Windows.Forms.Panel panel_ParameterSetting;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu Menu_Parameter;
        private DevExpress.XtraBars.BarButtonItem btn_CopyField;
        private DevExpress.XtraBars.BarButtonItem btn_PlasterField;
        private DevExpress.XtraBars.BarButtonItem btn_DeleteField;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btn_ClearFields;

        private DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo;
    }
}
