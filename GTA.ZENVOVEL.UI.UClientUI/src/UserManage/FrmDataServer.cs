/*
 * Dialog for the data server address, prefilled from UserDataConfig. On OK it builds a login
 * service client for the trimmed address through FrmServerSetting.CreateWebService and asks it for
 * the server's name. Only after that answer are the name and address stored and the dialog closed
 * with OK. Any exception on the way is logged and reported in a message box, and the dialog stays
 * open for another try.
 */
using System;
using System.Windows.Forms;
using GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService;
using GTA.ZENVOVEL.UI.UClientUI.Properties;

namespace GTA.ZENVOVEL.UI.UClientUI.UserManage
{
    /// <summary>
    /// 终端版的数据服务器设置：服务器应答其名称后，地址和名称记入 UserDataConfig
    /// </summary>
    public class FrmDataServer : DevExpress.XtraEditors.XtraForm
    {
        private TextBox txtServerIP = new TextBox();
        private Button btnOk = new Button();
        private Button btnClose = new Button();

        public FrmDataServer()
        {
            Label labServer = new Label();
            labServer.Text = "数据服务器";
            labServer.SetBounds(12, 15, 80, 20);
            this.txtServerIP.SetBounds(95, 12, 180, 20);
            this.txtServerIP.Text = UserDataConfig.Instance.DataServerIP;
            this.btnOk.Text = "确定";
            this.btnOk.SetBounds(115, 45, 75, 25);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnClose.Text = "取消";
            this.btnClose.SetBounds(200, 45, 75, 25);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { labServer, this.txtServerIP, this.btnOk, this.btnClose });
            this.Text = "服务器设置";
            this.ClientSize = new System.Drawing.Size(290, 80);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnClose;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                UserLoginService lws = FrmServerSetting.CreateWebService(this.txtServerIP.Text.Trim());
                // The address is checked by a real call: if creating the client or GetServerName
                // throws, neither the name nor the address is stored.
                UserDataConfig.Instance.DataServerName = lws.GetServerName();
                UserDataConfig.Instance.DataServerIP = this.txtServerIP.Text.Trim();
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Only ex.Message reaches the log. The entered text stays in the box so it can be
                // corrected.
                Log.TxtErrorWirte("FrmDataServer", "btnOk_Click", ex.Message, "设置服务器失败", "");
                MessageBox.Show(Resources.UserLogin_FailedConnectService, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
