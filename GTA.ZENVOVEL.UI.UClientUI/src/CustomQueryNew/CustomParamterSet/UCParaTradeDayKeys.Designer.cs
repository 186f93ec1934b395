namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomParamterSet
{
    partial class UCParaTradeDayKeys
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.label_TradeDay = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.date_DateTimePiont = new DevExpress.XtraEditors.DateEdit();
            this.radioGroup2 = new DevExpress.XtraEditors.RadioGroup();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.radioGroup3 = new DevExpress.XtraEditors.RadioGroup();
            this.date_TradeDayStart = new DevExpress.XtraEditors.DateEdit();
            this.date_TradeDayEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_DateTimePiont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_TradeDayStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_TradeDayEnd.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(420, 285);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.Text = "panelControl1";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.label_TradeDay);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(115, 285);
            this.panelControl3.TabIndex = 21;
            this.panelControl3.Text = "panelControl3";
            // 
            // label_TradeDay
            // 
            this.label_TradeDay.Appearance.Options.UseTextOptions = true;
            this.label_TradeDay.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_TradeDay.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label_TradeDay.Location = new System.Drawing.Point(6, 116);
            this.label_TradeDay.Name = "label_TradeDay";
            this.label_TradeDay.Size = new System.Drawing.Size(101, 14);
            this.label_TradeDay.TabIndex = 20;
            this.label_TradeDay.Text = "labelControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.panelControl5);
            this.panelControl2.Controls.Add(this.panelControl4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(115, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(305, 285);
            this.panelControl2.TabIndex = 20;
            this.panelControl2.Text = "panelControl2";
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.radioGroup1);
            this.panelControl5.Controls.Add(this.date_DateTimePiont);
            this.panelControl5.Controls.Add(this.radioGroup2);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(2, 2);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(301, 200);
            this.panelControl5.TabIndex = 58;
            this.panelControl5.Text = "panelControl5";
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(13, 14);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "最新"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "前一交易日"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "一周前"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "一月前"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "六月前"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "一年前"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "两年前"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "本年初"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "本月初"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "上市首日")});
            this.radioGroup1.Size = new System.Drawing.Size(270, 142);
            this.radioGroup1.TabIndex = 37;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // date_DateTimePiont
            // 
            this.date_DateTimePiont.EditValue = null;
            this.date_DateTimePiont.Location = new System.Drawing.Point(43, 169);
            this.date_DateTimePiont.Name = "date_DateTimePiont";
            this.date_DateTimePiont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_DateTimePiont.Size = new System.Drawing.Size(121, 21);
            this.date_DateTimePiont.TabIndex = 56;
            this.date_DateTimePiont.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.date_DateTimePiont_Closed);
            // 
            // radioGroup2
            // 
            this.radioGroup2.Location = new System.Drawing.Point(13, 166);
            this.radioGroup2.Name = "radioGroup2";
            this.radioGroup2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup2.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem()});
            this.radioGroup2.Size = new System.Drawing.Size(26, 26);
            this.radioGroup2.TabIndex = 54;
            this.radioGroup2.SelectedIndexChanged += new System.EventHandler(this.radioGroup2_SelectedIndexChanged);
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.radioGroup3);
            this.panelControl4.Controls.Add(this.date_TradeDayStart);
            this.panelControl4.Controls.Add(this.date_TradeDayEnd);
            this.panelControl4.Controls.Add(this.labelControl2);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(2, 202);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(301, 81);
            this.panelControl4.TabIndex = 57;
            this.panelControl4.Text = "panelControl4";
            // 
            // radioGroup3
            // 
            this.radioGroup3.Location = new System.Drawing.Point(13, 3);
            this.radioGroup3.Name = "radioGroup3";
            this.radioGroup3.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "交易时间区间")});
            this.radioGroup3.Size = new System.Drawing.Size(151, 26);
            this.radioGroup3.TabIndex = 55;
            this.radioGroup3.SelectedIndexChanged += new System.EventHandler(this.radioGroup3_SelectedIndexChanged);
            // 
            // date_TradeDayStart
            // 
            this.date_TradeDayStart.EditValue = null;
            this.date_TradeDayStart.Location = new System.Drawing.Point(13, 44);
            this.date_TradeDayStart.Name = "date_TradeDayStart";
            this.date_TradeDayStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_TradeDayStart.Size = new System.Drawing.Size(121, 21);
            this.date_TradeDayStart.TabIndex = 51;
            this.date_TradeDayStart.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.date_TradeDayStart_Closed);
            // 
            // date_TradeDayEnd
            // 
            this.date_TradeDayEnd.EditValue = null;
            this.date_TradeDayEnd.Location = new System.Drawing.Point(162, 44);
            this.date_TradeDayEnd.Name = "date_TradeDayEnd";
            this.date_TradeDayEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_TradeDayEnd.Size = new System.Drawing.Size(121, 21);
            this.date_TradeDayEnd.TabIndex = 52;
            this.date_TradeDayEnd.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.date_TradeDayStart_Closed);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(141, 46);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 53;
            this.labelControl2.Text = "至";
            // 
            // UCParaTradeDayKeys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "UCParaTradeDayKeys";
            this.Size = new System.Drawing.Size(420, 285);
            this.Load += new System.EventHandler(this.UCParaTradeDayKeys_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_DateTimePiont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_TradeDayStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_TradeDayEnd.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit date_TradeDayEnd;
        private DevExpress.XtraEditors.DateEdit date_TradeDayStart;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl label_TradeDay;
        private DevExpress.XtraEditors.DateEdit date_DateTimePiont;
        private DevExpress.XtraEditors.RadioGroup radioGroup3;
        private DevExpress.XtraEditors.RadioGroup radioGroup2;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl4;
    }
}
