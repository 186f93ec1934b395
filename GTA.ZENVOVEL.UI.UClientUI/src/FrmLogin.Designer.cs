namespace GTA.ZENVOVEL.UI.UClientUI
{
    partial class FrmLogin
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            this.btnLOGIN = new DevExpress.XtraEditors.SimpleButton();
            this.txtPWD = new DevExpress.XtraEditors.TextEdit();
            this.txtLOGIN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.iniDataProgress = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.ckbRememberPwd = new DevExpress.XtraEditors.CheckEdit();
            this.panelLogin = new DevExpress.XtraEditors.PanelControl();
            this.txtServer = new DevExpress.XtraEditors.TextEdit();
            this.btnSeverSetting = new DevExpress.XtraEditors.HyperLinkEdit();
            this.labMessage = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtPWD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLOGIN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iniDataProgress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbRememberPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLogin)).BeginInit();
            this.panelLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSeverSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnLOGIN
            // 
            resources.ApplyResources(this.btnLOGIN, "btnLOGIN");
            this.btnLOGIN.Name = "btnLOGIN";
            this.btnLOGIN.Click += new System.EventHandler(this.btnLOGIN_Click);
            // 
            // txtPWD
            // 
            resources.ApplyResources(this.txtPWD, "txtPWD");
            this.txtPWD.Name = "txtPWD";
            this.txtPWD.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtPWD.Properties.Appearance.Options.UseBackColor = true;
            this.txtPWD.Properties.PasswordChar = '*';
            this.txtPWD.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPWD_KeyUp);
            // 
            // txtLOGIN
            // 
            resources.ApplyResources(this.txtLOGIN, "txtLOGIN");
            this.txtLOGIN.Name = "txtLOGIN";
            this.txtLOGIN.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtLOGIN.Properties.Appearance.Options.UseBackColor = true;
            this.txtLOGIN.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLOGIN_KeyUp);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // iniDataProgress
            // 
            resources.ApplyResources(this.iniDataProgress, "iniDataProgress");
            this.iniDataProgress.Name = "iniDataProgress";
            this.iniDataProgress.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.iniDataProgress.Properties.Appearance.Options.UseBackColor = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ckbRememberPwd
            // 
            resources.ApplyResources(this.ckbRememberPwd, "ckbRememberPwd");
            this.ckbRememberPwd.Name = "ckbRememberPwd";
            this.ckbRememberPwd.Properties.Caption = resources.GetString("ckbRememberPwd.Properties.Caption");
            // 
            // panelLogin
            // 
            this.panelLogin.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelLogin.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.panelLogin.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.panelLogin.Appearance.Options.UseBackColor = true;
            this.panelLogin.Appearance.Options.UseForeColor = true;
            this.panelLogin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelLogin.Controls.Add(this.txtServer);
            this.panelLogin.Controls.Add(this.btnSeverSetting);
            this.panelLogin.Controls.Add(this.ckbRememberPwd);
            this.panelLogin.Controls.Add(this.btnLOGIN);
            this.panelLogin.Controls.Add(this.btnCancel);
            this.panelLogin.Controls.Add(this.txtPWD);
            this.panelLogin.Controls.Add(this.txtLOGIN);
            this.panelLogin.Controls.Add(this.labelControl1);
            this.panelLogin.Controls.Add(this.labelControl2);
            this.panelLogin.Controls.Add(this.labelControl3);
            resources.ApplyResources(this.panelLogin, "panelLogin");
            this.panelLogin.Name = "panelLogin";
            // 
            // txtServer
            // 
            resources.ApplyResources(this.txtServer, "txtServer");
            this.txtServer.Name = "txtServer";
            this.txtServer.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtServer.Properties.Appearance.Options.UseBackColor = true;
            this.txtServer.Properties.ReadOnly = true;
            // 
            // btnSeverSetting
            // 
            resources.ApplyResources(this.btnSeverSetting, "btnSeverSetting");
            this.btnSeverSetting.Name = "btnSeverSetting";
            this.btnSeverSetting.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSeverSetting.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSeverSetting.Properties.Appearance.Options.UseBackColor = true;
            this.btnSeverSetting.Properties.Appearance.Options.UseForeColor = true;
            this.btnSeverSetting.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.btnSeverSetting_OpenLink);
            // 
            // labMessage
            // 
            this.labMessage.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labMessage.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labMessage.Appearance.Options.UseBackColor = true;
            this.labMessage.Appearance.Options.UseForeColor = true;
            this.labMessage.Appearance.Options.UseTextOptions = true;
            this.labMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labMessage, "labMessage");
            this.labMessage.Name = "labMessage";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.Options.UseForeColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.iniDataProgress);
            this.panelControl1.Controls.Add(this.labMessage);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // FrmLogin
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelLogin);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmLogin";
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtPWD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLOGIN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iniDataProgress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbRememberPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLogin)).EndInit();
            this.panelLogin.ResumeLayout(false);
            this.panelLogin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSeverSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnLOGIN;
        private DevExpress.XtraEditors.TextEdit txtPWD;
        private DevExpress.XtraEditors.TextEdit txtLOGIN;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ProgressBarControl iniDataProgress;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.CheckEdit ckbRememberPwd;
        private DevExpress.XtraEditors.PanelControl panelLogin;
        private DevExpress.XtraEditors.HyperLinkEdit btnSeverSetting;
        private DevExpress.XtraEditors.LabelControl labMessage;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtServer;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ImageList imageList1;
    }
}
