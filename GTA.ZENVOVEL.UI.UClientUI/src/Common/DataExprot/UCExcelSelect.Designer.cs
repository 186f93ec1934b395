namespace GTA.ZENVOVEL.UI.UClientUI.Common.DataExprot
{
    partial class UCExcelSelect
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCExcelSelect));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.check_combination = new DevExpress.XtraEditors.CheckEdit();
            this.ck_ExprotDescription = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.FilePath = new DevExpress.XtraEditors.ButtonEdit();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.check_combination.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ExprotDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilePath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.AccessibleDescription = null;
            this.labelControl1.AccessibleName = null;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // check_combination
            // 
            resources.ApplyResources(this.check_combination, "check_combination");
            this.check_combination.BackgroundImage = null;
            this.check_combination.Name = "check_combination";
            this.check_combination.Properties.AccessibleDescription = null;
            this.check_combination.Properties.AccessibleName = null;
            this.check_combination.Properties.AutoHeight = ((bool)(resources.GetObject("check_combination.Properties.AutoHeight")));
            this.check_combination.Properties.Caption = resources.GetString("check_combination.Properties.Caption");
            this.check_combination.CheckedChanged += new System.EventHandler(this.check_combination_CheckedChanged);
            // 
            // ck_ExprotDescription
            // 
            resources.ApplyResources(this.ck_ExprotDescription, "ck_ExprotDescription");
            this.ck_ExprotDescription.BackgroundImage = null;
            this.ck_ExprotDescription.Name = "ck_ExprotDescription";
            this.ck_ExprotDescription.Properties.AccessibleDescription = null;
            this.ck_ExprotDescription.Properties.AccessibleName = null;
            this.ck_ExprotDescription.Properties.AutoHeight = ((bool)(resources.GetObject("ck_ExprotDescription.Properties.AutoHeight")));
            this.ck_ExprotDescription.Properties.Caption = resources.GetString("ck_ExprotDescription.Properties.Caption");
            // 
            // labelControl2
            // 
            this.labelControl2.AccessibleDescription = null;
            this.labelControl2.AccessibleName = null;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // FilePath
            // 
            resources.ApplyResources(this.FilePath, "FilePath");
            this.FilePath.BackgroundImage = null;
            this.FilePath.EditValue = null;
            this.FilePath.Name = "FilePath";
            this.FilePath.Properties.AccessibleDescription = null;
            this.FilePath.Properties.AccessibleName = null;
            this.FilePath.Properties.AutoHeight = ((bool)(resources.GetObject("FilePath.Properties.AutoHeight")));
            this.FilePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FilePath.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("FilePath.Properties.Mask.AutoComplete")));
            this.FilePath.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("FilePath.Properties.Mask.BeepOnError")));
            this.FilePath.Properties.Mask.EditMask = resources.GetString("FilePath.Properties.Mask.EditMask");
            this.FilePath.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("FilePath.Properties.Mask.IgnoreMaskBlank")));
            this.FilePath.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("FilePath.Properties.Mask.MaskType")));
            this.FilePath.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("FilePath.Properties.Mask.PlaceHolder")));
            this.FilePath.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("FilePath.Properties.Mask.SaveLiteral")));
            this.FilePath.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("FilePath.Properties.Mask.ShowPlaceHolders")));
            this.FilePath.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("FilePath.Properties.Mask.UseMaskAsDisplayFormat")));
            this.FilePath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.FilePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.FilePath_ButtonClick);
            // 
            // saveFileDialog1
            // 
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            // 
            // UCExcelSelect
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.FilePath);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.ck_ExprotDescription);
            this.Controls.Add(this.check_combination);
            this.Controls.Add(this.labelControl1);
            this.Name = "UCExcelSelect";
            this.Load += new System.EventHandler(this.UCExcelSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.check_combination.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ExprotDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilePath.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit check_combination;
        private DevExpress.XtraEditors.CheckEdit ck_ExprotDescription;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit FilePath;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
