namespace GTA.ZENVOVEL.UI.UClientUI.Statistics.Drawing
{
   partial class UStep1_DrawTypeSet
    {
       /// <summary>
       /// 设计器所需的变量
       /// </summary>
       private System.ComponentModel.IContainer components = null;

       /// <summary>
       /// 清理所有正在使用的资源
       /// </summary>
       /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
       protected override void Dispose(bool disposing)
       {
           if (disposing && (components != null))
           {
               components.Dispose();
           }
           base.Dispose(disposing);
       }

        #region 组件设计器支持

        /// <summary>
        /// 设计器支持所需的方法，不能使用代码编辑器修改此方法的内容
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UStep1_DrawTypeSet));
            this.sbtnOk = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnLast = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.pnlAll = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.PageDrawStardantType = new DevExpress.XtraTab.XtraTabPage();
            this.pnlChart = new System.Windows.Forms.Panel();
            this.rdgChartType = new DevExpress.XtraEditors.RadioGroup();
            this.label1 = new System.Windows.Forms.Label();
            this.mmeChartDesc = new DevExpress.XtraEditors.MemoEdit();
            this.lblS = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAll)).BeginInit();
            this.pnlAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.PageDrawStardantType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgChartType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmeChartDesc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sbtnOk
            // 
            resources.ApplyResources(this.sbtnOk, "sbtnOk");
            this.sbtnOk.Name = "sbtnOk";
            this.sbtnOk.Click += new System.EventHandler(this.sbtnOk_Click);
            // 
            // sbtnNext
            // 
            resources.ApplyResources(this.sbtnNext, "sbtnNext");
            this.sbtnNext.Name = "sbtnNext";
            this.sbtnNext.Click += new System.EventHandler(this.sbtnNext_Click);
            // 
            // sbtnLast
            // 
            resources.ApplyResources(this.sbtnLast, "sbtnLast");
            this.sbtnLast.Name = "sbtnLast";
            this.sbtnLast.Click += new System.EventHandler(this.sbtnLast_Click);
            // 
            // sbtnCancel
            // 
            resources.ApplyResources(this.sbtnCancel, "sbtnCancel");
            this.sbtnCancel.Name = "sbtnCancel";
            this.sbtnCancel.Click += new System.EventHandler(this.sbtnCancel_Click);
            // 
            // pnlAll
            // 
            this.pnlAll.Controls.Add(this.sbtnOk);
            this.pnlAll.Controls.Add(this.sbtnNext);
            this.pnlAll.Controls.Add(this.sbtnLast);
            this.pnlAll.Controls.Add(this.sbtnCancel);
            this.pnlAll.Controls.Add(this.xtraTabControl);
            resources.ApplyResources(this.pnlAll, "pnlAll");
            this.pnlAll.Name = "pnlAll";
            // 
            // xtraTabControl
            // 
            resources.ApplyResources(this.xtraTabControl, "xtraTabControl");
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.PageDrawStardantType;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.PageDrawStardantType});
            // 
            // PageDrawStardantType
            // 
            this.PageDrawStardantType.Controls.Add(this.pnlChart);
            this.PageDrawStardantType.Controls.Add(this.rdgChartType);
            this.PageDrawStardantType.Controls.Add(this.label1);
            this.PageDrawStardantType.Controls.Add(this.mmeChartDesc);
            this.PageDrawStardantType.Controls.Add(this.lblS);
            this.PageDrawStardantType.Name = "PageDrawStardantType";
            resources.ApplyResources(this.PageDrawStardantType, "PageDrawStardantType");
            // 
            // pnlChart
            // 
            resources.ApplyResources(this.pnlChart, "pnlChart");
            this.pnlChart.Name = "pnlChart";
            // 
            // rdgChartType
            // 
            resources.ApplyResources(this.rdgChartType, "rdgChartType");
            this.rdgChartType.Name = "rdgChartType";
            this.rdgChartType.SelectedIndexChanged += new System.EventHandler(this.rdgChartType_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // mmeChartDesc
            // 
            resources.ApplyResources(this.mmeChartDesc, "mmeChartDesc");
            this.mmeChartDesc.Name = "mmeChartDesc";
            // 
            // lblS
            // 
            resources.ApplyResources(this.lblS, "lblS");
            this.lblS.Name = "lblS";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlAll);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UStep1_DrawTypeSet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.UStep1_DrawTypeSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlAll)).EndInit();
            this.pnlAll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.PageDrawStardantType.ResumeLayout(false);
            this.PageDrawStardantType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgChartType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmeChartDesc.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        private DevExpress.XtraEditors.SimpleButton sbtnOk;
        private DevExpress.XtraEditors.SimpleButton sbtnNext;
        private DevExpress.XtraEditors.SimpleButton sbtnLast;
        private DevExpress.XtraEditors.SimpleButton sbtnCancel;
        private DevExpress.XtraEditors.PanelControl pnlAll;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage PageDrawStardantType;
        private DevExpress.XtraEditors.MemoEdit mmeChartDesc;
        private DevExpress.XtraEditors.LabelControl lblS;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.RadioGroup rdgChartType;
        private System.Windows.Forms.Panel pnlChart;
    }
}
