namespace GTA.ZENVOVEL.UI.UClientUI
{
    partial class UCDataBaseSelect
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCDataBaseSelect));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cmb_CheckData = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.trv_DataList = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CheckData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.AccessibleDescription = null;
            this.panelControl1.AccessibleName = null;
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BackgroundImage = null;
            this.panelControl1.Controls.Add(this.cmb_CheckData);
            this.panelControl1.Name = "panelControl1";
            // 
            // cmb_CheckData
            // 
            resources.ApplyResources(this.cmb_CheckData, "cmb_CheckData");
            this.cmb_CheckData.BackgroundImage = null;
            this.cmb_CheckData.EditValue = global::GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.CustomQueryMainUI_NoField;
            this.cmb_CheckData.Name = "cmb_CheckData";
            this.cmb_CheckData.Properties.AccessibleDescription = null;
            this.cmb_CheckData.Properties.AccessibleName = null;
            this.cmb_CheckData.Properties.AutoHeight = ((bool)(resources.GetObject("cmb_CheckData.Properties.AutoHeight")));
            this.cmb_CheckData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_CheckData.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("cmb_CheckData.Properties.Mask.AutoComplete")));
            this.cmb_CheckData.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("cmb_CheckData.Properties.Mask.BeepOnError")));
            this.cmb_CheckData.Properties.Mask.EditMask = resources.GetString("cmb_CheckData.Properties.Mask.EditMask");
            this.cmb_CheckData.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("cmb_CheckData.Properties.Mask.IgnoreMaskBlank")));
            this.cmb_CheckData.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("cmb_CheckData.Properties.Mask.MaskType")));
            this.cmb_CheckData.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("cmb_CheckData.Properties.Mask.PlaceHolder")));
            this.cmb_CheckData.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("cmb_CheckData.Properties.Mask.SaveLiteral")));
            this.cmb_CheckData.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("cmb_CheckData.Properties.Mask.ShowPlaceHolders")));
            this.cmb_CheckData.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("cmb_CheckData.Properties.Mask.UseMaskAsDisplayFormat")));
            this.cmb_CheckData.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmb_CheckData.SelectedIndexChanged += new System.EventHandler(this.cmb_CheckData_SelectedIndexChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.AccessibleDescription = null;
            this.panelControl2.AccessibleName = null;
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.BackgroundImage = null;
            this.panelControl2.Controls.Add(this.trv_DataList);
            this.panelControl2.Name = "panelControl2";
            // 
            // trv_DataList
            // 
            this.trv_DataList.AccessibleDescription = null;
            this.trv_DataList.AccessibleName = null;
            resources.ApplyResources(this.trv_DataList, "trv_DataList");
            this.trv_DataList.BackgroundImage = null;
            this.trv_DataList.Cursor = System.Windows.Forms.Cursors.Default;
            this.trv_DataList.Font = null;
            this.trv_DataList.Name = "trv_DataList";
            this.trv_DataList.ShowNodeToolTips = true;
            this.trv_DataList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trv_DataList_AfterSelect);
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
            // 
            // UCDataBaseSelect
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "UCDataBaseSelect";
            this.Load += new System.EventHandler(this.UCDataBaseSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CheckData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_CheckData;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        public System.Windows.Forms.TreeView trv_DataList;
        private System.Windows.Forms.ImageList imageList1;
    }
}
