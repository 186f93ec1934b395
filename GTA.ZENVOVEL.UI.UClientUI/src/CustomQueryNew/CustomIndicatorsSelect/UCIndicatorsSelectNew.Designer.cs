using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.MWCommon;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicatorsSelect
{
    partial class UCIndicatorsSelectNew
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCIndicatorsSelectNew));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtInputIndicators = new DevExpress.XtraEditors.TextEdit();
            this.BtnSreachIndicators = new DevExpress.XtraEditors.SimpleButton();
            this.trv_IndicatorsNew = new UCOverrideTreeViewNew();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputIndicators.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtInputIndicators);
            this.panelControl1.Controls.Add(this.BtnSreachIndicators);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 198);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(197, 27);
            this.panelControl1.TabIndex = 1;
            this.panelControl1.Text = "panelControl1";
            // 
            // txtInputIndicators
            // 
            this.txtInputIndicators.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInputIndicators.Location = new System.Drawing.Point(2, 2);
            this.txtInputIndicators.Name = "txtInputIndicators";
            this.txtInputIndicators.Size = new System.Drawing.Size(126, 21);
            this.txtInputIndicators.TabIndex = 2;
            // 
            // BtnSreachIndicators
            // 
            this.BtnSreachIndicators.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSreachIndicators.Location = new System.Drawing.Point(128, 2);
            this.BtnSreachIndicators.Name = "BtnSreachIndicators";
            this.BtnSreachIndicators.Size = new System.Drawing.Size(67, 23);
            this.BtnSreachIndicators.TabIndex = 1;
            this.BtnSreachIndicators.Text = "定位";
            this.BtnSreachIndicators.Click += new System.EventHandler(this.BtnSreachIndicators_Click);
            // 
            // trv_IndicatorsNew
            // 
            this.trv_IndicatorsNew.CheckedNodes = ((System.Collections.Hashtable)(resources.GetObject("trv_IndicatorsNew.CheckedNodes")));
            this.trv_IndicatorsNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trv_IndicatorsNew.Location = new System.Drawing.Point(0, 0);
            this.trv_IndicatorsNew.MultiSelect = TreeViewMultiSelect.MultiSameBranch;
            this.trv_IndicatorsNew.Name = "trv_IndicatorsNew";
            this.trv_IndicatorsNew.SelNodes = ((System.Collections.Hashtable)(resources.GetObject("trv_IndicatorsNew.SelNodes")));
            this.trv_IndicatorsNew.Size = new System.Drawing.Size(197, 198);
            this.trv_IndicatorsNew.TabIndex = 2;
            this.trv_IndicatorsNew.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trv_IndicatorsNew_MouseUp);
            this.trv_IndicatorsNew.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.trv_IndicatorsNew_AfterExpand);
            this.trv_IndicatorsNew.OnNodeMouseDoubleClickEvent += new GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicatorsSelect.OnNodeMouseDoubleHander(this.trv_IndicatorsNew_OnNodeMouseDoubleClickEvent);
            this.trv_IndicatorsNew.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trv_IndicatorsNew_MouseDown);
            this.trv_IndicatorsNew.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.trv_IndicatorsNew_AfterCollapse);
            // 
            // UCIndicatorsSelectNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.trv_IndicatorsNew);
            this.Controls.Add(this.panelControl1);
            this.Name = "UCIndicatorsSelectNew";
            this.Size = new System.Drawing.Size(197, 225);
            this.Load += new System.EventHandler(this.UCIndicatorsSelectNew_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UCIndicatorsSelectNew_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtInputIndicators.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton BtnSreachIndicators;
        private DevExpress.XtraEditors.TextEdit txtInputIndicators;
        private UCOverrideTreeViewNew trv_IndicatorsNew;
    }
}
