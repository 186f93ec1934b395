namespace GTA.ZENVOVEL.UI.UClientUI.Common.DataExprot
{
    partial class UCTxtSelect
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCTxtSelect));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.FilePath = new DevExpress.XtraEditors.ButtonEdit();
            this.cmb_RowCompart = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_ColCompart = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ck_ExprotDescription = new DevExpress.XtraEditors.CheckEdit();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.label4 = new System.Windows.Forms.Label();
            this.cmb_TextLimit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFileType = new System.Windows.Forms.Label();
            this.cmbCodePage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbldes = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.FilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_RowCompart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ColCompart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ExprotDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_TextLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodePage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // FilePath
            // 
            resources.ApplyResources(this.FilePath, "FilePath");
            this.FilePath.Name = "FilePath";
            this.FilePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FilePath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.FilePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.FilePath_ButtonClick);
            // 
            // cmb_RowCompart
            // 
            resources.ApplyResources(this.cmb_RowCompart, "cmb_RowCompart");
            this.cmb_RowCompart.Name = "cmb_RowCompart";
            this.cmb_RowCompart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_RowCompart.Properties.Items.AddRange(new object[] {
            resources.GetString("cmb_RowCompart.Properties.Items")});
            this.cmb_RowCompart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // cmb_ColCompart
            // 
            resources.ApplyResources(this.cmb_ColCompart, "cmb_ColCompart");
            this.cmb_ColCompart.Name = "cmb_ColCompart";
            this.cmb_ColCompart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_ColCompart.Properties.Items.AddRange(new object[] {
            resources.GetString("cmb_ColCompart.Properties.Items"),
            resources.GetString("cmb_ColCompart.Properties.Items1"),
            resources.GetString("cmb_ColCompart.Properties.Items2"),
            resources.GetString("cmb_ColCompart.Properties.Items3")});
            this.cmb_ColCompart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // ck_ExprotDescription
            // 
            resources.ApplyResources(this.ck_ExprotDescription, "ck_ExprotDescription");
            this.ck_ExprotDescription.Name = "ck_ExprotDescription";
            this.ck_ExprotDescription.Properties.Caption = resources.GetString("ck_ExprotDescription.Properties.Caption");
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // cmb_TextLimit
            // 
            resources.ApplyResources(this.cmb_TextLimit, "cmb_TextLimit");
            this.cmb_TextLimit.Name = "cmb_TextLimit";
            this.cmb_TextLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_TextLimit.Properties.Items.AddRange(new object[] {
            resources.GetString("cmb_TextLimit.Properties.Items")});
            this.cmb_TextLimit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // lblFileType
            // 
            resources.ApplyResources(this.lblFileType, "lblFileType");
            this.lblFileType.Name = "lblFileType";
            // 
            // cmbCodePage
            // 
            resources.ApplyResources(this.cmbCodePage, "cmbCodePage");
            this.cmbCodePage.Name = "cmbCodePage";
            this.cmbCodePage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCodePage.Properties.Items.AddRange(new object[] {
            resources.GetString("cmbCodePage.Properties.Items"),
            resources.GetString("cmbCodePage.Properties.Items1"),
            resources.GetString("cmbCodePage.Properties.Items2")});
            this.cmbCodePage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCodePage.SelectedIndexChanged += new System.EventHandler(this.cmbCodePage_SelectedIndexChanged);
            // 
            // lbldes
            // 
            resources.ApplyResources(this.lbldes, "lbldes");
            this.lbldes.Name = "lbldes";
            // 
            // UCTxtSelect
            // 
            this.Controls.Add(this.lbldes);
            this.Controls.Add(this.cmb_TextLimit);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ck_ExprotDescription);
            this.Controls.Add(this.cmb_ColCompart);
            this.Controls.Add(this.cmbCodePage);
            this.Controls.Add(this.cmb_RowCompart);
            this.Controls.Add(this.FilePath);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblFileType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "UCTxtSelect";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.UCTxtSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.FilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_RowCompart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ColCompart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ExprotDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_TextLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodePage.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.ButtonEdit FilePath;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_RowCompart;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_ColCompart;
        private DevExpress.XtraEditors.CheckEdit ck_ExprotDescription;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_TextLimit;
        private System.Windows.Forms.Label lblFileType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCodePage;
        private System.Windows.Forms.Label lbldes;
    }
}
