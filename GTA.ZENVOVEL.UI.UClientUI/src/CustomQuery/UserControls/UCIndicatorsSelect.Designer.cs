using System;
using System.Windows.Forms;
using GTA.ZENVOVEL.UI.UClientUI.Common;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls
{
    partial class UCIndicatorsSelect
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

        private void InitializeComponent()
        {
            this.trv_Indicators = new UCOverrideTreeView();
            this.SuspendLayout();
            // 
            // trv_Indicators
            // 
            this.trv_Indicators.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trv_Indicators.Location = new System.Drawing.Point(0, 0);
            this.trv_Indicators.Name = "trv_Indicators";
            this.trv_Indicators.ShowNodeToolTips = true;
            this.trv_Indicators.Size = new System.Drawing.Size(177, 170);
            this.trv_Indicators.TabIndex = 0;
            this.trv_Indicators.OnNodeMouseDoubleClickEvent += new OnNodeMouseDoubleHander(this.trv_Indicators_OnNodeMouseDoubleClickEvent);
            // 
            // UCIndicatorsSelect
            // 
            this.Controls.Add(this.trv_Indicators);
            this.Name = "UCIndicatorsSelect";
            this.Size = new System.Drawing.Size(177, 170);
            this.Load += new System.EventHandler(this.UCIndicatorsSelect_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private UCOverrideTreeView trv_Indicators;
    }
}
