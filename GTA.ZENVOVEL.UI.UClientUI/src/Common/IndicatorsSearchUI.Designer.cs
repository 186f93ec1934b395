namespace GTA.ZENVOVEL.UI.UClientUI.Common
{
    partial class IndicatorsSearchUI
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IndicatorsSearchUI));
            this.txt_IndicatorsSearch = new DevExpress.XtraEditors.TextEdit();
            this.btn_IndicatorsSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_IndicatorsSearch = new DevExpress.XtraEditors.LabelControl();
            this.btn_Orientation = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Closed = new DevExpress.XtraEditors.SimpleButton();
            this.lblbtn_message = new DevExpress.XtraEditors.SimpleButton();
            this.ucPageNavigation1 = new UCPageNavigation();
            this.ucGridControl1 = new UCGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.txt_IndicatorsSearch.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_IndicatorsSearch
            // 
            resources.ApplyResources(this.txt_IndicatorsSearch, "txt_IndicatorsSearch");
            this.txt_IndicatorsSearch.Name = "txt_IndicatorsSearch";
            this.txt_IndicatorsSearch.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_IndicatorsSearch.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_IndicatorsSearch.Properties.Appearance.Options.UseBackColor = true;
            this.txt_IndicatorsSearch.Properties.Appearance.Options.UseForeColor = true;
            this.txt_IndicatorsSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_IndicatorsSearch_KeyUp);
            // 
            // btn_IndicatorsSearch
            // 
            resources.ApplyResources(this.btn_IndicatorsSearch, "btn_IndicatorsSearch");
            this.btn_IndicatorsSearch.Name = "btn_IndicatorsSearch";
            this.btn_IndicatorsSearch.Click += new System.EventHandler(this.btn_IndicatorsSearch_Click);
            // 
            // lbl_IndicatorsSearch
            // 
            resources.ApplyResources(this.lbl_IndicatorsSearch, "lbl_IndicatorsSearch");
            this.lbl_IndicatorsSearch.Name = "lbl_IndicatorsSearch";
            // 
            // btn_Orientation
            // 
            resources.ApplyResources(this.btn_Orientation, "btn_Orientation");
            this.btn_Orientation.Name = "btn_Orientation";
            this.btn_Orientation.Click += new System.EventHandler(this.btn_Orientation_Click);
            // 
            // btn_Closed
            // 
            resources.ApplyResources(this.btn_Closed, "btn_Closed");
            this.btn_Closed.Name = "btn_Closed";
            this.btn_Closed.Click += new System.EventHandler(this.btn_Closed_Click);
            // 
            // lblbtn_message
            // 
            this.lblbtn_message.Appearance.BackColor = System.Drawing.Color.OldLace;
            this.lblbtn_message.Appearance.BackColor2 = System.Drawing.Color.White;
            this.lblbtn_message.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblbtn_message.Appearance.Options.UseBackColor = true;
            this.lblbtn_message.Appearance.Options.UseFont = true;
            this.lblbtn_message.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.lblbtn_message, "lblbtn_message");
            this.lblbtn_message.Name = "lblbtn_message";
            // 
            // ucPageNavigation1
            // 
            this.ucPageNavigation1.CurrentPage = 0;
            resources.ApplyResources(this.ucPageNavigation1, "ucPageNavigation1");
            this.ucPageNavigation1.Name = "ucPageNavigation1";
            this.ucPageNavigation1.PageCount = 0;
            this.ucPageNavigation1.PageIndexChanged += new PageIndexChangedCallBack(this.ucPageNavigation1_PageIndexChanged);
            // 
            // ucGridControl1
            // 
            resources.ApplyResources(this.ucGridControl1, "ucGridControl1");
            this.ucGridControl1.DataSource = null;
            this.ucGridControl1.Name = "ucGridControl1";
            this.ucGridControl1.UCAllowColumnMoving = false;
            this.ucGridControl1.UCAllowColumnResizing = true;
            this.ucGridControl1.UCAllowCustomDrawCell = false;
            this.ucGridControl1.UCAllowEnableMenu = false;
            this.ucGridControl1.UCAllowFilter = false;
            this.ucGridControl1.UCAllowMouseDrag = false;
            this.ucGridControl1.UCAllowSort = false;
            this.ucGridControl1.UCFocusedColumnChanged = false;
            this.ucGridControl1.UCFocusedRowChanged = false;
            this.ucGridControl1.UCGridMouseUp = false;
            this.ucGridControl1.UCIsAllowMultiSelect = false;
            this.ucGridControl1.UCIsDescriptionType = false;
            this.ucGridControl1.UCIsEditable = false;
            this.ucGridControl1.UCIsFixedCloumn = false;
            this.ucGridControl1.UCSetBackColor = "";
            this.ucGridControl1.UCShowIndicator = true;
            // 
            // IndicatorsSearchUI
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblbtn_message);
            this.Controls.Add(this.ucPageNavigation1);
            this.Controls.Add(this.btn_Closed);
            this.Controls.Add(this.btn_Orientation);
            this.Controls.Add(this.lbl_IndicatorsSearch);
            this.Controls.Add(this.ucGridControl1);
            this.Controls.Add(this.btn_IndicatorsSearch);
            this.Controls.Add(this.txt_IndicatorsSearch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IndicatorsSearchUI";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.IndicatorsSearchUI_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_IndicatorsSearch.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private DevExpress.XtraEditors.TextEdit txt_IndicatorsSearch;
        private DevExpress.XtraEditors.SimpleButton btn_IndicatorsSearch;
        private UCGridControl ucGridControl1;
        private DevExpress.XtraEditors.LabelControl lbl_IndicatorsSearch;
        private DevExpress.XtraEditors.SimpleButton btn_Orientation;
        private DevExpress.XtraEditors.SimpleButton btn_Closed;
        private UCPageNavigation ucPageNavigation1;
        private DevExpress.XtraEditors.SimpleButton lblbtn_message;
    }
}
