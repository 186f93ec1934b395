/*
 * Lets the user enter the server address and checks it by calling the login service. Load fills
 * the box from the UserDataConfig singleton. OK, or Enter in the box, builds a service proxy aimed
 * at the entered host and calls GetServerName; only if that call returns are the server name and
 * address stored in the config and the dialog closed with OK. Each failure is logged, a message is
 * shown, LinkServerOk is set to false and the dialog stays open. The close button exits the whole
 * application when the box is empty or the last check failed, and otherwise closes just this
 * dialog.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using System.IO;
using System.Net;
using GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.UI.UClientUI.Properties;


namespace GTA.ZENVOVEL.UI.UClientUI
{
    /// <summary>
    /// 客户端设置
    /// </summary>
    public partial class FrmServerSetting : XtraForm
    {
        /// <summary>
        /// Starts as true, so closing without trying a connection is not treated as a failure.
        /// </summary>
        private bool m_linkServerOk = true;
        public FrmServerSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 链接服务器状态
        /// </summary>
        public bool LinkServerOk
        {
            get { return m_linkServerOk; }
            set { m_linkServerOk = value; }
        }
        /// <summary>
        /// 验证
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            UserDataConfig cfg = UserDataConfig.Instance;
            try
            {
                UserLoginService lws = CreateWebService(txtServerIP.Text.Trim());
                 
                // The config is changed only after this call returns, so a failing call leaves
                // both the stored name and the stored address as they were.
                cfg.DataServerName = lws.GetServerName();
                cfg.DataServerIP = txtServerIP.Text.Trim();
                m_linkServerOk = true;
                this.DialogResult = DialogResult.OK;
                this.Close();
              
            }
            catch (System.Net.WebException webEx)
            {
                Log.TxtErrorWirte("FrmServerSetting","btnOk_Click", webEx.Message, "网络错误", "");
                MessageBox.Show(Resources.UserLogin_FailedConnectService, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                m_linkServerOk = false;
            }
            catch (UnauthorizedAccessException authEx)
            {
                Log.TxtErrorWirte("FrmServerSetting", "btnOk_Click", authEx.Message, "文件访问被拒绝", "");
                MessageBox.Show(Resources.UserLogin_NoPermissionReadFile, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                m_linkServerOk = false;
            }
            catch (FileNotFoundException fnfEx)
            {
                Log.TxtErrorWirte("FrmServerSetting", "btnOk_Click", fnfEx.Message, "文件不存在失败", "");
                MessageBox.Show(Resources.UserLogin_ReadFileError, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                m_linkServerOk = false;
            }
            catch (DirectoryNotFoundException dnfEx)
            {
                Log.TxtErrorWirte("FrmServerSetting", "btnOk_Click", dnfEx.Message, "文件访问失败", "");
                MessageBox.Show(Resources.UserLogin_ReadFileOrDisError, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                m_linkServerOk = false;
            }
            catch (Exception ex)
            {
                // Only this general catch calls LoadServerSetting on the config before it logs the
                // error.
                cfg.LoadServerSetting();  
                Log.TxtErrorWirte("FrmServerSetting", "btnOk_Click", ex.Message, "设置服务器失败", "");
                MessageBox.Show(Resources.UserLogin_SystemError, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                m_linkServerOk = false;
            }  
        }
       
        //加载时
        private void FrmServerSetting_Load(object sender, EventArgs e)
        {
            UserDataConfig cfg = UserDataConfig.Instance;
            txtServerIP.Text = cfg.DataServerIP;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Tests the raw text, so a box holding only spaces counts as filled here even though
            // OK trims it.
            if (txtServerIP.Text == null || txtServerIP.Text == string.Empty ||
                m_linkServerOk == false)
            {
                Application.Exit();               
            }
            else
            {
                this.Close();
            }
        }

        //键盘弹起
        private void txtServerIP_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Passes null for sender and args, which btnOk_Click does not use.
                this.btnOk_Click(null, null);
            }
        }
        /// <summary>
        /// Keeps the scheme and path of the proxy's default Url and puts serverUrl in place of its
        /// host and port, as scheme, "://", the input, then the path. The default query string is
        /// dropped, and the input may itself include a port.
        /// </summary>
        public static UserLoginService CreateWebService(string serverUrl)
        {
            UserLoginService service = new UserLoginService();
            UserDataConfig cfg =UserDataConfig.Instance;
            if (service != null)
            {
                 System.Uri u =
              new Uri((service).Url);
                 (service).Url = string.Format("{0}://{1}{2}",u.Scheme,serverUrl,u.AbsolutePath);
            }
            return service;
        }
    }
}
