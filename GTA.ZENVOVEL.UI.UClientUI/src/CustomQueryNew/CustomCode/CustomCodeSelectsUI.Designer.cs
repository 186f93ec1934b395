namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomCode
{
    partial class CustomCodeSelectsUI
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomCodeSelectsUI));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.Btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ok = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.uCodeAllSelect1 = new GTA.ZENVOVEL.UI.UClientUI.DataSearch.UserControl.UCodeAllSelect();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ADdbarButton = new DevExpress.XtraBars.BarButtonItem();
            this.DelbarButton = new DevExpress.XtraBars.BarButtonItem();
            this.RenamebarButton = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.Btn_Cancel);
            this.panelControl1.Controls.Add(this.Btn_ok);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 326);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(775, 28);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.Text = "panelControl1";
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(695, 3);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.Btn_Cancel.TabIndex = 1;
            this.Btn_Cancel.Text = "取消";
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // Btn_ok
            // 
            this.Btn_ok.Location = new System.Drawing.Point(601, 3);
            this.Btn_ok.Name = "Btn_ok";
            this.Btn_ok.Size = new System.Drawing.Size(75, 23);
            this.Btn_ok.TabIndex = 0;
            this.Btn_ok.Text = "确定";
            this.Btn_ok.Click += new System.EventHandler(this.Btn_ok_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.uCodeAllSelect1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(775, 326);
            this.panelControl2.TabIndex = 1;
            this.panelControl2.Text = "panelControl2";
            // 
            // uCodeAllSelect1
            // 
            this.uCodeAllSelect1.DataSource = null;
            this.uCodeAllSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCodeAllSelect1.HavingDataSource = null;
            this.uCodeAllSelect1.LabelTextCount = global::GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.CustomQueryMainUI_NoField;
            this.uCodeAllSelect1.Location = new System.Drawing.Point(2, 2);
            this.uCodeAllSelect1.ModelTypeID = int.MaxValue;
            this.uCodeAllSelect1.Name = "uCodeAllSelect1";
            this.uCodeAllSelect1.ReFindCode = false;
            this.uCodeAllSelect1.Size = new System.Drawing.Size(771, 322);
            this.uCodeAllSelect1.TabIndex = 0;
            this.uCodeAllSelect1.VisibilityPanel = false;
            this.uCodeAllSelect1.AfterLabelEditHandle += new System.Windows.Forms.NodeLabelEditEventHandler(this.uCodeAllSelect1_AfterLabelEditHandle);
            this.uCodeAllSelect1.MouseRightShowPopuphandle += new System.Windows.Forms.MouseEventHandler(this.uCodeAllSelect1_MouseRightShowPopuphandle);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ADdbarButton,
            this.DelbarButton,
            this.RenamebarButton});
            this.barManager1.MaxItemId = 3;
            // 
            // ADdbarButton
            // 
            this.ADdbarButton.Caption = "新增板块";
            this.ADdbarButton.Id = 0;
            this.ADdbarButton.Name = "ADdbarButton";
            this.ADdbarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ADdbarButton_ItemClick);
            // 
            // DelbarButton
            // 
            this.DelbarButton.Caption = "删除板块";
            this.DelbarButton.Glyph = global::GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.delete_bk;
            this.DelbarButton.Id = 1;
            this.DelbarButton.Name = "DelbarButton";
            this.DelbarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DelbarButton_ItemClick);
            // 
            // RenamebarButton
            // 
            this.RenamebarButton.Caption = "重命名板块";
            this.RenamebarButton.Glyph = global::GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.rename_pk;
            this.RenamebarButton.Id = 2;
            this.RenamebarButton.Name = "RenamebarButton";
            this.RenamebarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RenamebarButton_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ADdbarButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.DelbarButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.RenamebarButton)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // CustomCodeSelectsUI
            // 
            this.AcceptButton = this.Btn_ok;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(775, 354);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CustomCodeSelectsUI";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "代码选择";
            this.Load += new System.EventHandler(this.CustomCodeSelectsUI_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton Btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton Btn_ok;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private GTA.ZENVOVEL.UI.UClientUI.DataSearch.UserControl.UCodeAllSelect uCodeAllSelect1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem ADdbarButton;
        private DevExpress.XtraBars.BarButtonItem DelbarButton;
        private DevExpress.XtraBars.BarButtonItem RenamebarButton;
    }
}
