using System.Windows.Forms;
namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomParamterSet
{
    partial class UCParaFinDataKeys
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.label_Fin = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.radioG_Select = new DevExpress.XtraEditors.RadioGroup();
            this.radioG_SelectPoint = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_YearPoint = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBox_QuarterPoint = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.radioG_SelectQuer = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_EndYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.check_begin = new DevExpress.XtraEditors.CheckEdit();
            this.comboBox_StartYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.check_q1 = new DevExpress.XtraEditors.CheckEdit();
            this.check_q2 = new DevExpress.XtraEditors.CheckEdit();
            this.check_q3 = new DevExpress.XtraEditors.CheckEdit();
            this.check_End = new DevExpress.XtraEditors.CheckEdit();
            this.treeView_DateSelect = new System.Windows.Forms.TreeView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioG_Select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioG_SelectPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_YearPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_QuarterPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioG_SelectQuer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_EndYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_StartYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_q1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_q2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_q3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_End.Properties)).BeginInit();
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
            this.panelControl1.Size = new System.Drawing.Size(420, 408);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.Text = "panelControl1";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.label_Fin);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(115, 408);
            this.panelControl3.TabIndex = 27;
            this.panelControl3.Text = "panelControl3";
            // 
            // label_Fin
            // 
            this.label_Fin.Appearance.Options.UseTextOptions = true;
            this.label_Fin.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_Fin.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label_Fin.Location = new System.Drawing.Point(5, 118);
            this.label_Fin.Name = "label_Fin";
            this.label_Fin.Size = new System.Drawing.Size(98, 14);
            this.label_Fin.TabIndex = 26;
            this.label_Fin.Text = "公告统计截止日期";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.panelControl5);
            this.panelControl2.Controls.Add(this.panelControl4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(115, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(305, 408);
            this.panelControl2.TabIndex = 26;
            this.panelControl2.Text = "panelControl2";
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.radioG_Select);
            this.panelControl5.Controls.Add(this.radioG_SelectPoint);
            this.panelControl5.Controls.Add(this.labelControl1);
            this.panelControl5.Controls.Add(this.comboBox_YearPoint);
            this.panelControl5.Controls.Add(this.comboBox_QuarterPoint);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(2, 2);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(301, 168);
            this.panelControl5.TabIndex = 83;
            this.panelControl5.Text = "panelControl5";
            // 
            // radioG_Select
            // 
            this.radioG_Select.Location = new System.Drawing.Point(15, 11);
            this.radioG_Select.Name = "radioG_Select";
            this.radioG_Select.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "最新一期(MRQ)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "今年一季"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "今年中报"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "今年三季"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "去年年报"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "去年一季"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "去年中报"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "去年三季")});
            this.radioG_Select.Size = new System.Drawing.Size(275, 113);
            this.radioG_Select.TabIndex = 50;
            this.radioG_Select.SelectedIndexChanged += new System.EventHandler(this.radioG_Select_SelectedIndexChanged);
            // 
            // radioG_SelectPoint
            // 
            this.radioG_SelectPoint.Location = new System.Drawing.Point(15, 138);
            this.radioG_SelectPoint.Name = "radioG_SelectPoint";
            this.radioG_SelectPoint.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioG_SelectPoint.Properties.Appearance.Options.UseBackColor = true;
            this.radioG_SelectPoint.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioG_SelectPoint.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem()});
            this.radioG_SelectPoint.Size = new System.Drawing.Size(26, 26);
            this.radioG_SelectPoint.TabIndex = 79;
            this.radioG_SelectPoint.SelectedIndexChanged += new System.EventHandler(this.radioG_SelectPoint_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(155, 144);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 14);
            this.labelControl1.TabIndex = 74;
            this.labelControl1.Text = "年";
            // 
            // comboBox_YearPoint
            // 
            this.comboBox_YearPoint.Location = new System.Drawing.Point(45, 140);
            this.comboBox_YearPoint.Name = "comboBox_YearPoint";
            this.comboBox_YearPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBox_YearPoint.Size = new System.Drawing.Size(110, 21);
            this.comboBox_YearPoint.TabIndex = 75;
            this.comboBox_YearPoint.SelectedIndexChanged += new System.EventHandler(this.comboBox_YearPoint_SelectedIndexChanged);
            // 
            // comboBox_QuarterPoint
            // 
            this.comboBox_QuarterPoint.Location = new System.Drawing.Point(184, 139);
            this.comboBox_QuarterPoint.Name = "comboBox_QuarterPoint";
            this.comboBox_QuarterPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBox_QuarterPoint.Size = new System.Drawing.Size(80, 21);
            this.comboBox_QuarterPoint.TabIndex = 76;
            this.comboBox_QuarterPoint.SelectedIndexChanged += new System.EventHandler(this.comboBox_YearPoint_SelectedIndexChanged);
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.radioG_SelectQuer);
            this.panelControl4.Controls.Add(this.labelControl5);
            this.panelControl4.Controls.Add(this.labelControl2);
            this.panelControl4.Controls.Add(this.labelControl3);
            this.panelControl4.Controls.Add(this.labelControl4);
            this.panelControl4.Controls.Add(this.comboBox_EndYear);
            this.panelControl4.Controls.Add(this.check_begin);
            this.panelControl4.Controls.Add(this.comboBox_StartYear);
            this.panelControl4.Controls.Add(this.check_q1);
            this.panelControl4.Controls.Add(this.check_q2);
            this.panelControl4.Controls.Add(this.check_q3);
            this.panelControl4.Controls.Add(this.check_End);
            this.panelControl4.Controls.Add(this.treeView_DateSelect);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(2, 170);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(301, 236);
            this.panelControl4.TabIndex = 82;
            this.panelControl4.Text = "panelControl4";
            // 
            // radioG_SelectQuer
            // 
            this.radioG_SelectQuer.Location = new System.Drawing.Point(15, 9);
            this.radioG_SelectQuer.Name = "radioG_SelectQuer";
            this.radioG_SelectQuer.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioG_SelectQuer.Properties.Appearance.Options.UseBackColor = true;
            this.radioG_SelectQuer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioG_SelectQuer.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem()});
            this.radioG_SelectQuer.Size = new System.Drawing.Size(26, 26);
            this.radioG_SelectQuer.TabIndex = 80;
            this.radioG_SelectQuer.SelectedIndexChanged += new System.EventHandler(this.radioG_SelectQuer_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(44, 13);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 81;
            this.labelControl5.Text = "年度";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(153, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(28, 14);
            this.labelControl2.TabIndex = 65;
            this.labelControl2.Text = "年 至";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(265, 16);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 14);
            this.labelControl3.TabIndex = 66;
            this.labelControl3.Text = "年";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 44);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 67;
            this.labelControl4.Text = "报告期";
            // 
            // comboBox_EndYear
            // 
            this.comboBox_EndYear.Location = new System.Drawing.Point(183, 10);
            this.comboBox_EndYear.Name = "comboBox_EndYear";
            this.comboBox_EndYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBox_EndYear.Size = new System.Drawing.Size(80, 21);
            this.comboBox_EndYear.TabIndex = 78;
            this.comboBox_EndYear.SelectedValueChanged += new System.EventHandler(this.comboBox_StartYear_SelectedValueChanged);
            // 
            // check_begin
            // 
            this.check_begin.EditValue = true;
            this.check_begin.Location = new System.Drawing.Point(52, 46);
            this.check_begin.Name = "check_begin";
            this.check_begin.Properties.Caption = "年初";
            this.check_begin.Size = new System.Drawing.Size(48, 19);
            this.check_begin.TabIndex = 68;
            this.check_begin.CheckedChanged += new System.EventHandler(this.check_begin_CheckedChanged);
            // 
            // comboBox_StartYear
            // 
            this.comboBox_StartYear.Location = new System.Drawing.Point(72, 10);
            this.comboBox_StartYear.Name = "comboBox_StartYear";
            this.comboBox_StartYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBox_StartYear.Size = new System.Drawing.Size(81, 21);
            this.comboBox_StartYear.TabIndex = 77;
            this.comboBox_StartYear.SelectedValueChanged += new System.EventHandler(this.comboBox_StartYear_SelectedValueChanged);
            // 
            // check_q1
            // 
            this.check_q1.EditValue = true;
            this.check_q1.Location = new System.Drawing.Point(101, 46);
            this.check_q1.Name = "check_q1";
            this.check_q1.Properties.Caption = "一季";
            this.check_q1.Size = new System.Drawing.Size(49, 19);
            this.check_q1.TabIndex = 69;
            this.check_q1.CheckedChanged += new System.EventHandler(this.check_begin_CheckedChanged);
            // 
            // check_q2
            // 
            this.check_q2.EditValue = true;
            this.check_q2.Location = new System.Drawing.Point(150, 46);
            this.check_q2.Name = "check_q2";
            this.check_q2.Properties.Caption = "中期";
            this.check_q2.Size = new System.Drawing.Size(49, 19);
            this.check_q2.TabIndex = 70;
            this.check_q2.CheckedChanged += new System.EventHandler(this.check_begin_CheckedChanged);
            // 
            // check_q3
            // 
            this.check_q3.EditValue = true;
            this.check_q3.Location = new System.Drawing.Point(199, 46);
            this.check_q3.Name = "check_q3";
            this.check_q3.Properties.Caption = "三季";
            this.check_q3.Size = new System.Drawing.Size(49, 19);
            this.check_q3.TabIndex = 71;
            this.check_q3.CheckedChanged += new System.EventHandler(this.check_begin_CheckedChanged);
            // 
            // check_End
            // 
            this.check_End.EditValue = true;
            this.check_End.Location = new System.Drawing.Point(248, 46);
            this.check_End.Name = "check_End";
            this.check_End.Properties.Caption = "年末";
            this.check_End.Size = new System.Drawing.Size(49, 19);
            this.check_End.TabIndex = 72;
            this.check_End.CheckedChanged += new System.EventHandler(this.check_begin_CheckedChanged);
            // 
            // treeView_DateSelect
            // 
            this.treeView_DateSelect.Location = new System.Drawing.Point(13, 71);
            this.treeView_DateSelect.Name = "treeView_DateSelect";
            this.treeView_DateSelect.Size = new System.Drawing.Size(275, 157);
            this.treeView_DateSelect.TabIndex = 73;
            this.treeView_DateSelect.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView_DateSelect_AfterCheck);
            // 
            // UCParaFinDataKeys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "UCParaFinDataKeys";
            this.Size = new System.Drawing.Size(420, 408);
            this.Load += new System.EventHandler(this.UCParaFinDataKeys_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioG_Select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioG_SelectPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_YearPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_QuarterPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioG_SelectQuer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_EndYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_StartYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_q1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_q2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_q3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_End.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.TreeView treeView_DateSelect;
        private DevExpress.XtraEditors.CheckEdit check_End;
        private DevExpress.XtraEditors.CheckEdit check_q3;
        private DevExpress.XtraEditors.CheckEdit check_q2;
        private DevExpress.XtraEditors.CheckEdit check_q1;
        private DevExpress.XtraEditors.CheckEdit check_begin;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.RadioGroup radioG_Select;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl label_Fin;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox_EndYear;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox_StartYear;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox_QuarterPoint;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox_YearPoint;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.RadioGroup radioG_SelectQuer;
        private DevExpress.XtraEditors.RadioGroup radioG_SelectPoint;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl4;
    }
}
