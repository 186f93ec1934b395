namespace GTA.ZENVOVEL.UI.UClientUI.Statistics.Drawing
{
    partial class XUCConstantLine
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
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            this.chartControl = new DevExpress.XtraCharts.ChartControl();
            this.pnlAll = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            this.pnlAll.SuspendLayout();
            this.SuspendLayout();
            // 
            // chartControl
            // 
            this.chartControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl.Location = new System.Drawing.Point(0, 0);
            this.chartControl.Name = "chartControl";
            this.chartControl.SeriesTemplate.PointOptionsTypeName = "PointOptions";
            this.chartControl.SeriesTemplate.View = lineSeriesView1;
            this.chartControl.Size = new System.Drawing.Size(900, 508);
            this.chartControl.TabIndex = 0;
            this.chartControl.Click += new System.EventHandler(this.chartControl_Click);
            // 
            // pnlAll
            // 
            this.pnlAll.AutoScroll = true;
            this.pnlAll.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlAll.Controls.Add(this.chartControl);
            this.pnlAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAll.Location = new System.Drawing.Point(0, 0);
            this.pnlAll.Name = "pnlAll";
            this.pnlAll.Size = new System.Drawing.Size(900, 508);
            this.pnlAll.TabIndex = 1;
            // 
            // XUCConstantLine
            // 
            this.Controls.Add(this.pnlAll);
            this.Name = "XUCConstantLine";
            this.Size = new System.Drawing.Size(900, 508);
            this.Load += new System.EventHandler(this.XUCConstantLine_Load);
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).EndInit();
            this.pnlAll.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraCharts.ChartControl chartControl;
        private DevExpress.XtraCharts.LineSeriesView m_LineSeriesView=new DevExpress.XtraCharts.LineSeriesView();
        private DevExpress.XtraCharts.XYDiagram m_XYDiagram=new DevExpress.XtraCharts.XYDiagram();
        private System.Windows.Forms.Panel pnlAll;
    }
}
