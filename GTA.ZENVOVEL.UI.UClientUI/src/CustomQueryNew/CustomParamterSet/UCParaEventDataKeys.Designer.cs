namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomParamterSet
{
    partial class UCParaEventDataKeys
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.label_Event = new DevExpress.XtraEditors.LabelControl();
            this.date_Envent = new DevExpress.XtraEditors.DateEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.label_Envent = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.comboBox_Envent = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Envent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_Envent.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Event
            // 
            this.label_Event.Location = new System.Drawing.Point(0, 0);
            this.label_Event.Name = "label_Event";
            this.label_Event.Size = new System.Drawing.Size(0, 14);
            this.label_Event.TabIndex = 0;
            // 
            // date_Envent
            // 
            this.date_Envent.EditValue = new System.DateTime(2010, 1, 19, 0, 0, 0, 0);
            this.date_Envent.Location = new System.Drawing.Point(0, 0);
            this.date_Envent.Name = "date_Envent";
            this.date_Envent.Size = new System.Drawing.Size(100, 21);
            this.date_Envent.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(420, 58);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.Text = "panelControl1";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.label_Envent);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(115, 58);
            this.panelControl3.TabIndex = 4;
            this.panelControl3.Text = "panelControl3";
            // 
            // label_Envent
            // 
            this.label_Envent.Appearance.Options.UseTextOptions = true;
            this.label_Envent.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_Envent.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label_Envent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Envent.Location = new System.Drawing.Point(2, 2);
            this.label_Envent.Name = "label_Envent";
            this.label_Envent.Size = new System.Drawing.Size(111, 54);
            this.label_Envent.TabIndex = 0;
            this.label_Envent.Text = "公告统计截止日期";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.comboBox_Envent);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(115, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(305, 58);
            this.panelControl2.TabIndex = 3;
            this.panelControl2.Text = "panelControl2";
            // 
            // comboBox_Envent
            // 
            this.comboBox_Envent.Location = new System.Drawing.Point(15, 17);
            this.comboBox_Envent.Name = "comboBox_Envent";
            this.comboBox_Envent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBox_Envent.Size = new System.Drawing.Size(150, 21);
            this.comboBox_Envent.TabIndex = 4;
            this.comboBox_Envent.SelectedValueChanged += new System.EventHandler(this.comboBox_Envent_SelectedValueChanged);
            // 
            // UCParaEventDataKeys
            // 
            this.Controls.Add(this.panelControl1);
            this.Name = "UCParaEventDataKeys";
            this.Size = new System.Drawing.Size(420, 58);
            this.Load += new System.EventHandler(this.UCParaEventDataKeys_Load);
            ((System.ComponentModel.ISupportInitialize)(this.date_Envent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_Envent.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl label_Event;
        private DevExpress.XtraEditors.DateEdit date_Envent;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox_Envent;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl label_Envent;
    }
}
