namespace GTA.ZENVOVEL.UI.UClientUI.Statistics.Drawing
{
    partial class UDrawingFrm
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UDrawingFrm));
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.stbnExport = new DevExpress.XtraEditors.SimpleButton();
            this.cbeExport = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sbtnDrawOption = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDataSet = new DevExpress.XtraEditors.SimpleButton();
            this.cbeChartTypeChoose = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnlFill = new DevExpress.XtraEditors.PanelControl();
            this.pnlFillOn = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeExport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeChartTypeChoose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFill)).BeginInit();
            this.pnlFill.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.stbnExport);
            this.pnlTop.Controls.Add(this.cbeExport);
            this.pnlTop.Controls.Add(this.sbtnDrawOption);
            this.pnlTop.Controls.Add(this.sbtnDataSet);
            this.pnlTop.Controls.Add(this.cbeChartTypeChoose);
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Name = "pnlTop";
            // 
            // stbnExport
            // 
            resources.ApplyResources(this.stbnExport, "stbnExport");
            this.stbnExport.Name = "stbnExport";
            this.stbnExport.Click += new System.EventHandler(this.stbnExport_Click);
            // 
            // cbeExport
            // 
            resources.ApplyResources(this.cbeExport, "cbeExport");
            this.cbeExport.Name = "cbeExport";
            this.cbeExport.Properties.Items.AddRange(new object[] {
            resources.GetString("cbeExport.Properties.Items"),
            resources.GetString("cbeExport.Properties.Items1"),
            resources.GetString("cbeExport.Properties.Items2"),
            resources.GetString("cbeExport.Properties.Items3"),
            resources.GetString("cbeExport.Properties.Items4"),
            resources.GetString("cbeExport.Properties.Items5")});
            this.cbeExport.SelectedIndexChanged += new System.EventHandler(this.cbeExport_SelectedIndexChanged);
            // 
            // sbtnDrawOption
            // 
            resources.ApplyResources(this.sbtnDrawOption, "sbtnDrawOption");
            this.sbtnDrawOption.Name = "sbtnDrawOption";
            this.sbtnDrawOption.Click += new System.EventHandler(this.sbtnDrawOption_Click);
            // 
            // sbtnDataSet
            // 
            resources.ApplyResources(this.sbtnDataSet, "sbtnDataSet");
            this.sbtnDataSet.Name = "sbtnDataSet";
            this.sbtnDataSet.Click += new System.EventHandler(this.sbtnDataSet_Click);
            // 
            // cbeChartTypeChoose
            // 
            resources.ApplyResources(this.cbeChartTypeChoose, "cbeChartTypeChoose");
            this.cbeChartTypeChoose.Name = "cbeChartTypeChoose";
            this.cbeChartTypeChoose.Properties.Items.AddRange(new object[] {
            resources.GetString("cbeChartTypeChoose.Properties.Items"),
            resources.GetString("cbeChartTypeChoose.Properties.Items1"),
            resources.GetString("cbeChartTypeChoose.Properties.Items2")});
            this.cbeChartTypeChoose.SelectedIndexChanged += new System.EventHandler(this.cbeChartTypeChoose_SelectedIndexChanged);
            // 
            // pnlFill
            // 
            resources.ApplyResources(this.pnlFill, "pnlFill");
            this.pnlFill.Controls.Add(this.pnlFillOn);
            this.pnlFill.Name = "pnlFill";
            // 
            // pnlFillOn
            // 
            resources.ApplyResources(this.pnlFillOn, "pnlFillOn");
            this.pnlFillOn.Name = "pnlFillOn";
            // 
            // UDrawingFrm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlFill);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "UDrawingFrm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.UDrawingFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbeExport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeChartTypeChoose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFill)).EndInit();
            this.pnlFill.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.PanelControl pnlFill;
        private DevExpress.XtraEditors.SimpleButton sbtnDrawOption;
        private DevExpress.XtraEditors.SimpleButton sbtnDataSet;
        private DevExpress.XtraEditors.ComboBoxEdit cbeChartTypeChoose;
        private System.Windows.Forms.Panel pnlFillOn;
        private DevExpress.XtraEditors.ComboBoxEdit cbeExport;
        private DevExpress.XtraEditors.SimpleButton stbnExport;
    }
}
