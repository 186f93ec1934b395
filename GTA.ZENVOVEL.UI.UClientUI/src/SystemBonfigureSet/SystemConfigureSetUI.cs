/*
 * Dialog that edits the page size and the newest-data-first choice. The constructor loads both
 * values from CDataQueryCommon. OK writes them to UserDataConfig and saves each one, then copies
 * them back into CDataQueryCommon so the running session follows them, and closes with OK. Cancel
 * closes without changing anything.
 */
using System;
using System.Windows.Forms;
using GTA.ZENVOVEL.UI.UClientUI.Common;

namespace GTA.ZENVOVEL.UI.UClientUI.SystemBonfigureSet
{
    /// <summary>
    /// 系统设置：每页行数与最新数据优先，经 UserDataConfig 保存到客户端配置
    /// </summary>
    public class SystemConfigureSetUI : DevExpress.XtraEditors.XtraForm
    {
        private NumericUpDown numPageSet = new NumericUpDown();
        private CheckBox chkNewDataFirst = new CheckBox();
        private Button btnOk = new Button();
        private Button btnCancel = new Button();

        public SystemConfigureSetUI()
        {
            Label labPageSet = new Label();
            labPageSet.Text = "每页显示行数";
            labPageSet.SetBounds(12, 15, 100, 20);
            this.numPageSet.SetBounds(120, 12, 80, 20);
            this.numPageSet.Minimum = 1;
            this.numPageSet.Maximum = 100000;
            this.chkNewDataFirst.Text = "最新数据优先";
            this.chkNewDataFirst.SetBounds(12, 45, 190, 20);
            this.btnOk.Text = "确定";
            this.btnOk.SetBounds(40, 80, 75, 25);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Text = "取消";
            this.btnCancel.SetBounds(125, 80, 75, 25);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { labPageSet, this.numPageSet, this.chkNewDataFirst, this.btnOk, this.btnCancel });
            this.Text = "系统设置";
            this.ClientSize = new System.Drawing.Size(215, 115);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;

            // NumericUpDown.Value throws outside Minimum..Maximum, so the stored size is clamped
            // first: 0 shows as 1, and 250000 shows as 100000.
            this.numPageSet.Value = Math.Max(this.numPageSet.Minimum, Math.Min(this.numPageSet.Maximum, CDataQueryCommon.PageSize));
            this.chkNewDataFirst.Checked = CDataQueryCommon.NewDataFirst;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            UserDataConfig.Instance.PageSet = (int)this.numPageSet.Value;
            //0为最新数据优先（与主窗体加载时的读法相同）
            UserDataConfig.Instance.NewDataFirst = this.chkNewDataFirst.Checked ? 0 : 1;
            // Both saves run before the session values change. If either save throws, the lines
            // below are skipped and the dialog stays open.
            UserDataConfig.Instance.SavePageSet();
            UserDataConfig.Instance.SaveNewDataFirst();
            CDataQueryCommon.PageSize = UserDataConfig.Instance.PageSet;
            CDataQueryCommon.NewDataFirst = this.chkNewDataFirst.Checked;
            // Assigning DialogResult closes the modal dialog, and ShowDialog returns OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
