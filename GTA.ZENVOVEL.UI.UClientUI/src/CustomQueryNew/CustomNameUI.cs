/*
 * Naming dialogs that share one base form. A subclass passes the table to check and a caption, and
 * overrides SetName to write the accepted name into a field of the owning CustomQueryMainUINew. OK
 * trims the text and rejects it when it is empty or equals the second-column value of any row in
 * that table. Otherwise it calls SetName and closes with DialogResult.OK. Cancel or Esc closes
 * without calling SetName, so the owner's field keeps its old value.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.Properties;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew
{
    /// <summary>
    /// 板块、方案命名窗体的共用部分：输入名称，名称不能为空，也不能与 DataSet 中名称表（第 2 列）已有的名称相同
    /// </summary>
    public class CustomNameUI : XtraForm
    {
        protected readonly CustomQueryMainUINew m_Owner;
        private readonly DataSet m_Ds;
        private readonly string m_NameTable;
        private TextEdit txt_Name;
        private SimpleButton btn_OK;
        private SimpleButton btn_Cancel;

        protected CustomNameUI(CustomQueryMainUINew owner, DataSet ds, string nameTable, string caption)
        {
            m_Owner = owner;
            m_Ds = ds;
            m_NameTable = nameTable;
            LabelControl lbl_Name = new LabelControl();
            this.txt_Name = new TextEdit();
            this.btn_OK = new SimpleButton();
            this.btn_Cancel = new SimpleButton();
            lbl_Name.Location = new Point(12, 18);
            lbl_Name.Text = "名称：";
            this.txt_Name.Location = new Point(60, 15);
            this.txt_Name.Size = new Size(210, 21);
            this.txt_Name.Name = "txt_Name";
            this.btn_OK.Location = new Point(114, 50);
            this.btn_OK.Size = new Size(75, 23);
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            this.btn_Cancel.Location = new Point(195, 50);
            this.btn_Cancel.Size = new Size(75, 23);
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(lbl_Name);
            this.Controls.Add(this.txt_Name);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            // Enter runs the OK handler. btn_OK has no DialogResult of its own, so a rejected name
            // leaves the form open.
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(284, 85);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = caption;
        }

        /// <summary>
        /// 把通过校验的名称交给主窗体
        /// </summary>
        protected virtual void SetName(string name)
        {
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            string name = txt_Name.Text.Trim();
            if (name == string.Empty)
            {
                MessageBoxService.ShowMessageBox(Resources.NoIsNull);
                return;
            }
            // With no DataSet, or no table of that name, the duplicate check is skipped.
            if (m_Ds != null && m_Ds.Tables[m_NameTable] != null)
            {
                foreach (DataRow row in m_Ds.Tables[m_NameTable].Rows)
                {
                    // Both sides are trimmed and compared exactly, so "A " matches a stored " A",
                    // but "a" does not match "A".
                    if (row[1].ToString().Trim() == name)
                    {
                        // The caption names the kind, giving for example "已存在同名的板块！" in
                        // CustomBlockName.
                        MessageBoxService.ShowMessageBox("已存在同名的" + this.Text + "！");
                        return;
                    }
                }
            }
            // Called before DialogResult, so the owner's field is already set when ShowDialog
            // returns OK.
            SetName(name);
            this.DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// 板块命名窗体：确定后设置主窗体的 customBlockName
    /// </summary>
    public class CustomBlockName : CustomNameUI
    {
        /// <summary>
        /// Checks names against the BlockNameInfo table and uses 板块 as the caption and in the
        /// duplicate message.
        /// </summary>
        public CustomBlockName(CustomQueryMainUINew owner, DataSet ds)
            : base(owner, ds, "BlockNameInfo", "板块")
        {
        }

        protected override void SetName(string name)
        {
            m_Owner.customBlockName = name;
        }
    }

    /// <summary>
    /// 方案命名窗体：确定后设置主窗体的 customProjectName
    /// </summary>
    public class CustomProject : CustomNameUI
    {
        /// <summary>
        /// Checks names against the ProjectNameInfo table and uses 方案 as the caption and in the
        /// duplicate message.
        /// </summary>
        public CustomProject(CustomQueryMainUINew owner, DataSet ds)
            : base(owner, ds, "ProjectNameInfo", "方案")
        {
        }

        protected override void SetName(string name)
        {
            m_Owner.customProjectName = name;
        }
    }
}
