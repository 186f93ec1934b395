/*
 * Shows the logged-in user's details as label/value rows in a two-column ListView. The details are
 * read once from UserDataConfig.Instance.UserInfo when the form is built.
 */
using System.Windows.Forms;
using GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService;

namespace GTA.ZENVOVEL.UI.UClientUI.UserManage
{
    /// <summary>
    /// 用户信息：显示当前登录用户的资料
    /// </summary>
    public class UserSelfInfo : DevExpress.XtraEditors.XtraForm
    {
        public UserSelfInfo()
        {
            ListView lvInfo = new ListView();
            lvInfo.Dock = DockStyle.Fill;
            lvInfo.View = View.Details;
            lvInfo.Columns.Add("项目", 100);
            lvInfo.Columns.Add("内容", 220);
            Customer user = UserDataConfig.Instance.UserInfo;
            // A null UserInfo leaves the list empty instead of throwing on the first field read.
            if (user != null)
            {
                lvInfo.Items.Add(new ListViewItem(new string[] { "登录名", user.LOGIN }));
                lvInfo.Items.Add(new ListViewItem(new string[] { "用户名称", user.CNAME }));
                lvInfo.Items.Add(new ListViewItem(new string[] { "单位", user.DEPT }));
                lvInfo.Items.Add(new ListViewItem(new string[] { "电话", user.PHONE }));
                lvInfo.Items.Add(new ListViewItem(new string[] { "电子邮件", user.EMAIL }));
                // Dates use the current culture's short date pattern, and the time part is
                // dropped.
                lvInfo.Items.Add(new ListViewItem(new string[] { "服务开始日期", user.STARTSERVICE.ToShortDateString() }));
                lvInfo.Items.Add(new ListViewItem(new string[] { "服务结束日期", user.ENDSERVICE.ToShortDateString() }));
            }
            this.Controls.Add(lvInfo);
            this.Text = "用户信息";
            this.ClientSize = new System.Drawing.Size(340, 200);
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
