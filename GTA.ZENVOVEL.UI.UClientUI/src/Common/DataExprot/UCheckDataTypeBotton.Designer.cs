namespace GTA.ZENVOVEL.UI.UClientUI.Common.DataExprot
{
    partial class UCheckDataTypeBotton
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCheckDataTypeBotton));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.com_CheckDataType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com_CheckDataType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.AccessibleDescription = null;
            this.panelControl2.AccessibleName = null;
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.BackgroundImage = null;
            this.panelControl2.Controls.Add(this.com_CheckDataType);
            this.panelControl2.Controls.Add(this.label1);
            this.panelControl2.Name = "panelControl2";
            // 
            // com_CheckDataType
            // 
            resources.ApplyResources(this.com_CheckDataType, "com_CheckDataType");
            this.com_CheckDataType.BackgroundImage = null;
            this.com_CheckDataType.EditValue = null;
            this.com_CheckDataType.Name = "com_CheckDataType";
            this.com_CheckDataType.Properties.AccessibleDescription = null;
            this.com_CheckDataType.Properties.AccessibleName = null;
            this.com_CheckDataType.Properties.AutoHeight = ((bool)(resources.GetObject("com_CheckDataType.Properties.AutoHeight")));
            this.com_CheckDataType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_CheckDataType.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("com_CheckDataType.Properties.Mask.AutoComplete")));
            this.com_CheckDataType.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("com_CheckDataType.Properties.Mask.BeepOnError")));
            this.com_CheckDataType.Properties.Mask.EditMask = resources.GetString("com_CheckDataType.Properties.Mask.EditMask");
            this.com_CheckDataType.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("com_CheckDataType.Properties.Mask.IgnoreMaskBlank")));
            this.com_CheckDataType.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("com_CheckDataType.Properties.Mask.MaskType")));
            this.com_CheckDataType.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("com_CheckDataType.Properties.Mask.PlaceHolder")));
            this.com_CheckDataType.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("com_CheckDataType.Properties.Mask.SaveLiteral")));
            this.com_CheckDataType.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("com_CheckDataType.Properties.Mask.ShowPlaceHolders")));
            this.com_CheckDataType.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("com_CheckDataType.Properties.Mask.UseMaskAsDisplayFormat")));
            this.com_CheckDataType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.com_CheckDataType.MouseDown += new System.Windows.Forms.MouseEventHandler(this.com_CheckDataType_MouseDown);
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // panelControl4
            // 
            this.panelControl4.AccessibleDescription = null;
            this.panelControl4.AccessibleName = null;
            resources.ApplyResources(this.panelControl4, "panelControl4");
            this.panelControl4.BackgroundImage = null;
            this.panelControl4.Controls.Add(this.panelControl5);
            this.panelControl4.Name = "panelControl4";
            // 
            // panelControl5
            // 
            this.panelControl5.AccessibleDescription = null;
            this.panelControl5.AccessibleName = null;
            resources.ApplyResources(this.panelControl5, "panelControl5");
            this.panelControl5.BackgroundImage = null;
            this.panelControl5.Name = "panelControl5";
            // 
            // UCheckDataTypeBotton
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl2);
            this.Name = "UCheckDataTypeBotton";
            this.Load += new System.EventHandler(this.UCheckDataTypeBotton_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com_CheckDataType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit com_CheckDataType;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl5;
    }
}
