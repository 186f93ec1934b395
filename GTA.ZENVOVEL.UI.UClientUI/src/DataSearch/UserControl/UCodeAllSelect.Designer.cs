namespace GTA.ZENVOVEL.UI.UClientUI.DataSearch.UserControl
{
    partial class UCodeAllSelect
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCodeAllSelect));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.Trv_CodeList = new System.Windows.Forms.TreeView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.AllCode = new DevExpress.XtraEditors.CheckEdit();
            this.cke_combination = new DevExpress.XtraEditors.CheckEdit();
            this.uCodeRightSelect1 = new UCodeRightSelect();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AllCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cke_combination.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.AccessibleDescription = null;
            this.splitContainerControl1.AccessibleName = null;
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.BackgroundImage = null;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl2);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl1);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            this.splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl1.Panel2.Controls.Add(this.uCodeRightSelect1);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 203;
            // 
            // panelControl2
            // 
            this.panelControl2.AccessibleDescription = null;
            this.panelControl2.AccessibleName = null;
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.BackgroundImage = null;
            this.panelControl2.Controls.Add(this.Trv_CodeList);
            this.panelControl2.Name = "panelControl2";
            // 
            // Trv_CodeList
            // 
            this.Trv_CodeList.AccessibleDescription = null;
            this.Trv_CodeList.AccessibleName = null;
            resources.ApplyResources(this.Trv_CodeList, "Trv_CodeList");
            this.Trv_CodeList.BackgroundImage = null;
            this.Trv_CodeList.Font = null;
            this.Trv_CodeList.Name = "Trv_CodeList";
            this.Trv_CodeList.ShowNodeToolTips = true;
            this.Trv_CodeList.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.Trv_CodeList_AfterCheck);
            this.Trv_CodeList.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.Trv_CodeList_AfterLabelEdit);
            this.Trv_CodeList.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.Trv_CodeList_BeforeExpand);
            this.Trv_CodeList.DoubleClick += new System.EventHandler(this.Trv_CodeList_Click);
            this.Trv_CodeList.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.Trv_CodeList_BeforeCollapse);
            this.Trv_CodeList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Trv_CodeList_MouseUp);
            this.Trv_CodeList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Trv_CodeList_AfterSelect);
            this.Trv_CodeList.Click += new System.EventHandler(this.Trv_CodeList_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.AccessibleDescription = null;
            this.panelControl1.AccessibleName = null;
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BackgroundImage = null;
            this.panelControl1.Controls.Add(this.AllCode);
            this.panelControl1.Controls.Add(this.cke_combination);
            this.panelControl1.Name = "panelControl1";
            // 
            // AllCode
            // 
            resources.ApplyResources(this.AllCode, "AllCode");
            this.AllCode.BackgroundImage = null;
            this.AllCode.Name = "AllCode";
            this.AllCode.Properties.AccessibleDescription = null;
            this.AllCode.Properties.AccessibleName = null;
            this.AllCode.Properties.AutoHeight = ((bool)(resources.GetObject("AllCode.Properties.AutoHeight")));
            this.AllCode.Properties.Caption = resources.GetString("AllCode.Properties.Caption");
            this.AllCode.CheckedChanged += new System.EventHandler(this.AllCode_CheckedChanged);
            // 
            // cke_combination
            // 
            resources.ApplyResources(this.cke_combination, "cke_combination");
            this.cke_combination.BackgroundImage = null;
            this.cke_combination.Name = "cke_combination";
            this.cke_combination.Properties.AccessibleDescription = null;
            this.cke_combination.Properties.AccessibleName = null;
            this.cke_combination.Properties.AutoHeight = ((bool)(resources.GetObject("cke_combination.Properties.AutoHeight")));
            this.cke_combination.Properties.Caption = resources.GetString("cke_combination.Properties.Caption");
            this.cke_combination.CheckedChanged += new System.EventHandler(this.cke_combination_CheckedChanged);
            // 
            // uCodeRightSelect1
            // 
            this.uCodeRightSelect1.AccessibleDescription = null;
            this.uCodeRightSelect1.AccessibleName = null;
            resources.ApplyResources(this.uCodeRightSelect1, "uCodeRightSelect1");
            this.uCodeRightSelect1.BackgroundImage = null;
            this.uCodeRightSelect1.LabelTextCount = " 0";
            this.uCodeRightSelect1.ModelTypeID = int.MaxValue;
            this.uCodeRightSelect1.Name = "uCodeRightSelect1";
            this.uCodeRightSelect1.ReFindCode = false;
            this.uCodeRightSelect1.SelectDataSource = null;
            this.uCodeRightSelect1.StandByDataSource = null;
            // 
            // UCodeAllSelect
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "UCodeAllSelect";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AllCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cke_combination.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private UCodeRightSelect uCodeRightSelect1;
        private System.Windows.Forms.TreeView Trv_CodeList;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit cke_combination;
        private DevExpress.XtraEditors.CheckEdit AllCode;
    }
}
