namespace GTA.ZENVOVEL.UI.UClientUI.DataSearch
{
    partial class UCTabPageIndexControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCTabPageIndexControl));
            this.xtc_PageIndex = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtc_PageIndex)).BeginInit();
            this.SuspendLayout();
            // 
            // xtc_PageIndex
            // 
            resources.ApplyResources(this.xtc_PageIndex, "xtc_PageIndex");
            this.xtc_PageIndex.Name = "xtc_PageIndex";
            this.xtc_PageIndex.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtc_PageIndex_SelectedPageChanged);
            // 
            // UCTabPageIndexControl
            // 
            this.Controls.Add(this.xtc_PageIndex);
            this.Name = "UCTabPageIndexControl";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.UCTabPageIndexControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtc_PageIndex)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl xtc_PageIndex;
    }
}
