namespace GTA.ZENVOVEL.UI.UClientUI.DataSearch.UserControl
{
    partial class UCodeRightSelect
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCodeRightSelect));
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.txt_CodeSelected = new System.Windows.Forms.Label();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Plaster = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SavedCodes = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ImportCodes = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.txt_codelike = new DevExpress.XtraEditors.TextEdit();
            this.CodeSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txt_CodeSelect = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.lblbtn_message = new DevExpress.XtraEditors.SimpleButton();
            this.ucGridControl2 = new GTA.ZENVOVEL.UI.UClientUI.Common.UCGridControl();
            this.ucGridControl1 = new GTA.ZENVOVEL.UI.UClientUI.Common.UCGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codelike.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.panelControl7);
            this.panelControl4.Controls.Add(this.panelControl5);
            this.panelControl4.Controls.Add(this.panelControl3);
            resources.ApplyResources(this.panelControl4, "panelControl4");
            this.panelControl4.Name = "panelControl4";
            // 
            // panelControl7
            // 
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.panelControl1);
            this.panelControl7.Controls.Add(this.panelControl8);
            resources.ApplyResources(this.panelControl7, "panelControl7");
            this.panelControl7.Name = "panelControl7";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ucGridControl2);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // panelControl8
            // 
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.txt_CodeSelected);
            resources.ApplyResources(this.panelControl8, "panelControl8");
            this.panelControl8.Name = "panelControl8";
            // 
            // txt_CodeSelected
            // 
            resources.ApplyResources(this.txt_CodeSelected, "txt_CodeSelected");
            this.txt_CodeSelected.Name = "txt_CodeSelected";
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.btn_Plaster);
            this.panelControl5.Controls.Add(this.btn_SavedCodes);
            this.panelControl5.Controls.Add(this.btn_ImportCodes);
            this.panelControl5.Controls.Add(this.simpleButton4);
            this.panelControl5.Controls.Add(this.simpleButton3);
            this.panelControl5.Controls.Add(this.simpleButton2);
            this.panelControl5.Controls.Add(this.simpleButton1);
            resources.ApplyResources(this.panelControl5, "panelControl5");
            this.panelControl5.Name = "panelControl5";
            // 
            // btn_Plaster
            // 
            this.btn_Plaster.ImageIndex = 0;
            resources.ApplyResources(this.btn_Plaster, "btn_Plaster");
            this.btn_Plaster.Name = "btn_Plaster";
            this.btn_Plaster.Click += new System.EventHandler(this.btn_Plaster_Click);
            // 
            // btn_SavedCodes
            // 
            this.btn_SavedCodes.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btn_SavedCodes.Appearance.Options.UseFont = true;
            this.btn_SavedCodes.ImageIndex = 1;
            resources.ApplyResources(this.btn_SavedCodes, "btn_SavedCodes");
            this.btn_SavedCodes.Name = "btn_SavedCodes";
            this.btn_SavedCodes.Click += new System.EventHandler(this.btn_SavedCodes_Click);
            // 
            // btn_ImportCodes
            // 
            this.btn_ImportCodes.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btn_ImportCodes.Appearance.Options.UseFont = true;
            this.btn_ImportCodes.ImageIndex = 0;
            resources.ApplyResources(this.btn_ImportCodes, "btn_ImportCodes");
            this.btn_ImportCodes.Name = "btn_ImportCodes";
            this.btn_ImportCodes.Click += new System.EventHandler(this.btn_ImportCodes_Click);
            // 
            // simpleButton4
            // 
            resources.ApplyResources(this.simpleButton4, "simpleButton4");
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Click += new System.EventHandler(this.DeleteCodeAll);
            // 
            // simpleButton3
            // 
            resources.ApplyResources(this.simpleButton3, "simpleButton3");
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Click += new System.EventHandler(this.AddCodeAll);
            // 
            // simpleButton2
            // 
            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.DeleteCode);
            // 
            // simpleButton1
            // 
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.AddCode);
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.panelControl2);
            this.panelControl3.Controls.Add(this.panelControl6);
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.ucGridControl1);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.panelControl9);
            this.panelControl6.Controls.Add(this.txt_CodeSelect);
            resources.ApplyResources(this.panelControl6, "panelControl6");
            this.panelControl6.Name = "panelControl6";
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.txt_codelike);
            this.panelControl9.Controls.Add(this.CodeSearch);
            resources.ApplyResources(this.panelControl9, "panelControl9");
            this.panelControl9.Name = "panelControl9";
            // 
            // txt_codelike
            // 
            resources.ApplyResources(this.txt_codelike, "txt_codelike");
            this.txt_codelike.Name = "txt_codelike";
            this.txt_codelike.EditValueChanged += new System.EventHandler(this.txt_codelike_EditValueChanged);
            this.txt_codelike.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_codelike_KeyUp);
            // 
            // CodeSearch
            // 
            resources.ApplyResources(this.CodeSearch, "CodeSearch");
            this.CodeSearch.Name = "CodeSearch";
            this.CodeSearch.Click += new System.EventHandler(this.FindCode);
            // 
            // txt_CodeSelect
            // 
            resources.ApplyResources(this.txt_CodeSelect, "txt_CodeSelect");
            this.txt_CodeSelect.Name = "txt_CodeSelect";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // lblbtn_message
            // 
            this.lblbtn_message.Appearance.BackColor = System.Drawing.Color.OldLace;
            this.lblbtn_message.Appearance.BackColor2 = System.Drawing.Color.White;
            this.lblbtn_message.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblbtn_message.Appearance.Options.UseBackColor = true;
            this.lblbtn_message.Appearance.Options.UseFont = true;
            this.lblbtn_message.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.lblbtn_message, "lblbtn_message");
            this.lblbtn_message.Name = "lblbtn_message";
            // 
            // ucGridControl2
            // 
            this.ucGridControl2.DataSource = null;
            resources.ApplyResources(this.ucGridControl2, "ucGridControl2");
            this.ucGridControl2.Name = "ucGridControl2";
            this.ucGridControl2.UCAllowColumnMoving = false;
            this.ucGridControl2.UCAllowColumnResizing = true;
            this.ucGridControl2.UCAllowCustomDrawCell = true;
            this.ucGridControl2.UCAllowEnableMenu = false;
            this.ucGridControl2.UCAllowFilter = false;
            this.ucGridControl2.UCAllowMouseDrag = true;
            this.ucGridControl2.UCAllowSort = false;
            this.ucGridControl2.UCFocusedColumnChanged = false;
            this.ucGridControl2.UCFocusedRowChanged = false;
            this.ucGridControl2.UCGridMouseUp = false;
            this.ucGridControl2.UCIsAllowMultiSelect = true;
            this.ucGridControl2.UCIsDescriptionType = true;
            this.ucGridControl2.UCIsEditable = true;
            this.ucGridControl2.UCIsFixedCloumn = false;
            this.ucGridControl2.UCSetBackColor = GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.CustomQueryMainUI_NoField;
            this.ucGridControl2.UCShowIndicator = false;
            // 
            // ucGridControl1
            // 
            this.ucGridControl1.DataSource = null;
            resources.ApplyResources(this.ucGridControl1, "ucGridControl1");
            this.ucGridControl1.Name = "ucGridControl1";
            this.ucGridControl1.UCAllowColumnMoving = false;
            this.ucGridControl1.UCAllowColumnResizing = true;
            this.ucGridControl1.UCAllowCustomDrawCell = true;
            this.ucGridControl1.UCAllowEnableMenu = false;
            this.ucGridControl1.UCAllowFilter = false;
            this.ucGridControl1.UCAllowMouseDrag = true;
            this.ucGridControl1.UCAllowSort = false;
            this.ucGridControl1.UCFocusedColumnChanged = false;
            this.ucGridControl1.UCFocusedRowChanged = false;
            this.ucGridControl1.UCGridMouseUp = false;
            this.ucGridControl1.UCIsAllowMultiSelect = true;
            this.ucGridControl1.UCIsDescriptionType = true;
            this.ucGridControl1.UCIsEditable = true;
            this.ucGridControl1.UCIsFixedCloumn = false;
            this.ucGridControl1.UCSetBackColor = "IsSelect";
            this.ucGridControl1.UCShowIndicator = false;
            // 
            // UCodeRightSelect
            // 
            this.Controls.Add(this.lblbtn_message);
            this.Controls.Add(this.panelControl4);
            this.Name = "UCodeRightSelect";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.Form_Load);
            this.SizeChanged += new System.EventHandler(this.UCodeRightSelect_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            this.panelControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_codelike.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private System.Windows.Forms.Label txt_CodeSelected;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.SimpleButton CodeSearch;
        private System.Windows.Forms.Label txt_CodeSelect;
        private GTA.ZENVOVEL.UI.UClientUI.Common.UCGridControl ucGridControl1;
        private GTA.ZENVOVEL.UI.UClientUI.Common.UCGridControl ucGridControl2;
        private DevExpress.XtraEditors.SimpleButton btn_SavedCodes;
        private DevExpress.XtraEditors.SimpleButton btn_ImportCodes;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.SimpleButton lblbtn_message;
        private DevExpress.XtraEditors.TextEdit txt_codelike;
        private DevExpress.XtraEditors.SimpleButton btn_Plaster;
    }
}
