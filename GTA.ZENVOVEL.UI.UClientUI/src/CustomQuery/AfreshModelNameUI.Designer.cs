namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery
{
    partial class AfreshModelNameUI
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AfreshModelNameUI));
            this.txt_ModelName = new DevExpress.XtraEditors.TextEdit();
            this.btn_Sure = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ModelName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_ModelName
            // 
            resources.ApplyResources(this.txt_ModelName, "txt_ModelName");
            this.txt_ModelName.BackgroundImage = null;
            this.txt_ModelName.EditValue = null;
            this.txt_ModelName.Name = "txt_ModelName";
            this.txt_ModelName.Properties.AccessibleDescription = null;
            this.txt_ModelName.Properties.AccessibleName = null;
            this.txt_ModelName.Properties.AutoHeight = ((bool)(resources.GetObject("txt_ModelName.Properties.AutoHeight")));
            this.txt_ModelName.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txt_ModelName.Properties.Mask.AutoComplete")));
            this.txt_ModelName.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txt_ModelName.Properties.Mask.BeepOnError")));
            this.txt_ModelName.Properties.Mask.EditMask = resources.GetString("txt_ModelName.Properties.Mask.EditMask");
            this.txt_ModelName.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txt_ModelName.Properties.Mask.IgnoreMaskBlank")));
            this.txt_ModelName.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txt_ModelName.Properties.Mask.MaskType")));
            this.txt_ModelName.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txt_ModelName.Properties.Mask.PlaceHolder")));
            this.txt_ModelName.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txt_ModelName.Properties.Mask.SaveLiteral")));
            this.txt_ModelName.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txt_ModelName.Properties.Mask.ShowPlaceHolders")));
            this.txt_ModelName.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txt_ModelName.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // btn_Sure
            // 
            this.btn_Sure.AccessibleDescription = null;
            this.btn_Sure.AccessibleName = null;
            resources.ApplyResources(this.btn_Sure, "btn_Sure");
            this.btn_Sure.BackgroundImage = null;
            this.btn_Sure.Name = "btn_Sure";
            this.btn_Sure.Click += new System.EventHandler(this.btn_Sure_Click);
            // 
            // AfreshModelNameUI
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.btn_Sure);
            this.Controls.Add(this.txt_ModelName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AfreshModelNameUI";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.txt_ModelName.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        // 设置模型名称的控件，⊙﹏⊙b汗
        private DevExpress.XtraEditors.TextEdit txt_ModelName;
        private DevExpress.XtraEditors.SimpleButton btn_Sure;
        

    }
}
