/*
 * The login window's logic runs a startup chain and two login paths. On load it may start a
 * terminal helper program, then loads the saved server setting or asks for one with a dialog, and
 * sets the logo and title from the client edition. Once a server is chosen, AddServerList saves it
 * and calls Login, which asks the login web service for a login type. Type 0 shows the credential
 * panel for btnLOGIN_Click and LoginByUserName; any other type logs in at once through innerLogin
 * with an empty Customer. Both paths call CheckAndUpdateLocalFile and IsHasUpdatePackage, and can
 * hand control to an updater program instead of finishing the login. The methods share the
 * UserDataConfig.Instance singleton, the clientEdition field, the static loginType and the input
 * flag, and report progress through SetDataProgress and ShowMessage.
 */
using System;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.IO;
using System.Diagnostics;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.SERVICE.RalleMex;
using GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService;
using GTA.ZENVOVEL.SERVICE.RalleMex.GTAClientUpdateService;
using GTA.ZENVOVEL.COMM.CommonClass.ConfigManage;
using System.Configuration;
using EnumClass = GTA.ZENVOVEL.COMM.CommonClass.EnumClass;
using GTA.ZENVOVEL.COMM.CommonClass.EnumClass;

namespace GTA.ZENVOVEL.UI.UClientUI
{
    /// <summary>
    /// 登陆客户端
    /// </summary>
    public partial class FrmLogin : XtraForm
    {
        /// <summary>
        /// Starts from the stored ClientEdition and is replaced with GetClientType() in
        /// FrmLogin_Load. That replacement comes after the server setup, so SetServerSetting and
        /// Login run during load still see this first value.
        /// </summary>
        int clientEdition = UserDataConfig.Instance.ClientEdition;

        GTA.ZENVOVEL.SERVICE.RalleMex.FMDUserLoginServiceProxy.Customer user1 = new GTA.ZENVOVEL.SERVICE.RalleMex.FMDUserLoginServiceProxy.Customer();

        /// <summary>
        /// <see cref="FrmLogin"/>
        /// </summary>
        public FrmLogin()
        {
            // The designer layout must exist before pictureBox1 is touched. The two integrated
            // editions get their logo here, and FrmLogin_Load repeats the same check later.
            InitializeComponent();
            int editionType = UserDataConfig.Instance.GetClientType();
            if (editionType == (int)FuncationType.OperationIntergrated || editionType == (int)FuncationType.PersonIntergrated)
            {
                this.pictureBox1.Image = GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.login_client5;
            }
        }
        #region 属性

        /// <summary>
        /// 用户登陆方式：localhost/servicehost
        /// </summary>
        private static int m_loginType;

        /// <summary>
        /// 用户登陆方式：localhost/servicehost
        /// </summary>
        public static int loginType
        {
            // Static, so the value is shared by every FrmLogin instance; Login writes it from the
            // web service, and 0 means the user types a name and password.
            get { return m_loginType; }
            set { m_loginType = value; }
        }

        #endregion

        #region 事件

        /// <summary>
        /// 静态登陆响应
        /// </summary>
        private void btnLOGIN_Click(object sender, EventArgs e)
        {
            // Progress goes 10, 30, 50, 90, 100 on success; each error path sets it back to 0.
            // LoginByUserName catches its own errors, so these handlers mostly see failures from
            // the settings and file work done here.
            try
            {
                SetDataProgress(10);
                UserDataConfig userData = UserDataConfig.Instance;

                // The remember flag and the login name are put into the shared config before
                // validation, so they are set even when the attempt stops early.
                userData.RememberPassword = ckbRememberPwd.Checked;
                userData.LoginName = txtLOGIN.Text.Trim();

                SetDataProgress(30);
                // Without a chosen server there is no address to send the login to, so the attempt
                // stops here.
                if (string.IsNullOrEmpty(txtServer.Text.Trim()))
                {
                    ShowMessage(Properties.Resources.UserLogin_SelectServer);
                    SetDataProgress(0);
                    return;
                }
                // The password is hashed again only after a key was released in the password box.
                // Otherwise the stored hash from an earlier session is sent. That matters because
                // Login fills txtPWD with just the first six characters of the stored value, so
                // hashing that text would give a different value. If the first key in the box is
                // Enter, input is still false during that click, because txtPWD_KeyUp sets it
                // afterwards.
                if (input) userData.Password = UtilityClass.MD5Encrypt(this.txtPWD.Text.Trim());

                if (userData.LoginName == string.Empty || userData.Password == string.Empty)
                {
                    ShowMessage(Properties.Resources.UserLogin_UserNameCannotBlank);
                    return;
                }
                SetDataProgress(50);
                //调用WEBSERVICE登陆检查账号
                Customer user = new Customer();
                user.LOGIN = userData.LoginName;
                user.PWD = userData.Password;
                // The machine's MAC address and a type id mapped from the client edition go with
                // the name and password hash, so the server can apply its MAC and user-type
                // checks.
                user.UserMAC = UtilityClass.GetMacAddress();
                user.CTYPEID = this.GetCTYPEID();

                //使用登陆WebService登陆
                user = LoginByUserName(user);
                SetDataProgress(90);
                // A non-null result with CID 0 is also treated as a failed login, and the form
                // stays open.
                if (user != null && user.CID != 0)
                {
                    userData.UserInfo = user;
                    userData.SaveUserInfo();

                    // A server-returned type id of 6 switches this install to the TerminalServer
                    // edition, saves it, and starts the terminal program. For example, GetCTYPEID
                    // maps a stored ClientEdition of 16 to 6.
                    if (user.CTYPEID == 6)
                    {
                        userData.SoftEdition = Convert.ToInt32(EnumClass.SystemUpdateEnum.ZenvovelSoftVersion.TerminalServer).ToString();
                        userData.SaveClientType();
                        this.RunFmdProcess();
                    }

                    // Setting DialogResult before Close lets the code that opened this form as a
                    // dialog tell a successful login from Cancel.
                    this.DialogResult = DialogResult.OK;
                    SetDataProgress(100);
                    this.Close();
                }
            }
            catch (UnauthorizedAccessException ex)
            {
                SetDataProgress(0);
                Log.TxtErrorWirte("Login", "btnLogin_Click", ex.ToString(), "文件访问被拒绝", "");
                ShowMessage(Properties.Resources.UserLogin_NoPermissionReadFile);
            }
            catch (InvalidOperationException ex)
            {
                SetDataProgress(0);
                Log.TxtErrorWirte("Login", "btnLogin_Click", ex.ToString(), "无效的对象", "");
                ShowMessage(Properties.Resources.UserLogin_NoPermissionReadFile);
            }
            catch (FileNotFoundException ex)
            {
                SetDataProgress(0);
                Log.TxtErrorWirte("Login", "btnLogin_Click", ex.ToString(), "文件不存在", "");
                ShowMessage(Properties.Resources.UserLogin_ReadFileError);
            }
            catch (DirectoryNotFoundException ex)
            {
                SetDataProgress(0);
                Log.TxtErrorWirte("Login", "btnLogin_Click", ex.ToString(), "找不到文件或者目录的一部分", "");
                ShowMessage(Properties.Resources.UserLogin_ReadFileOrDisError);
            }
            catch (Exception ex)
            {
                SetDataProgress(0);
                Log.TxtErrorWirte("Login", "btnLogin_Click", ex.ToString(), "登陆错误", "");
                ShowMessage(Properties.Resources.UserLogin_SystemError);
            }
        }

        /// <summary>
        /// Finds the client's XML config file from the application path and the appSettings entry.
        /// If that config has no "RunFMD" value, it starts FmdTerminal\FMDClient.exe under the
        /// configured user client folder when the exe exists. A non-empty RunFMD value suppresses
        /// the start. Every error is only logged, so a failed start never blocks loading or login.
        /// </summary>
        private void RunFmdProcess()
        {
            //启动Fmd程序
            try
            {
                // This path uses UtilityClass.GetApplicationPath for the client server type, while
                // the update methods use UserDataConfig.GetApplicationPath.
                string currentFilePath = Path.Combine(UtilityClass.GetApplicationPath((int)ServerType.客户端), System.Configuration.ConfigurationManager.AppSettings[EnumClass.SystemUpdateConfigEnum.Config]);
                ConfigXml configXml = new ConfigXml(currentFilePath);
                string fmdProcessPath = configXml.GetTypeVaule("RunFMD");
                if (string.IsNullOrEmpty(fmdProcessPath))
                {
                    string UserClientSystemPath = Path.Combine(UtilityClass.GetApplicationPath((int)ServerType.客户端), configXml.GetTypeVaule(EnumClass.ClientConfigEnmu.UserClientSystemPath));
                    string fmdClientPath = Path.Combine(UserClientSystemPath, @"FmdTerminal\FMDClient.exe");

                    if (File.Exists(fmdClientPath))
                    {
                        System.Diagnostics.ProcessStartInfo processInfo = new System.Diagnostics.ProcessStartInfo(fmdClientPath);
                        processInfo.CreateNoWindow = false;
                        System.Diagnostics.Process.Start(processInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte("RunFmdProcess", "RunFmdProcess", ex.ToString(), " 启动Fmd程序错误", "");
            }
        }
        /// <summary>
        /// 加载
        /// </summary>
        private void FrmLogin_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs on every load, before server settings are read, so the helper program can
                // start even if the later setup fails.
                RunFmdProcess();
                this.Visible = true;

                // A missing or unreadable server setting, or an empty data server IP, opens the
                // server dialog. Otherwise the saved server is used and Login is called at once,
                // inside this Load handler.
                if (!UserDataConfig.Instance.LoadServerSetting() || UserDataConfig.Instance.DataServerIP == string.Empty)
                {
                    SetServerSetting();
                }
                else
                    AddServerList();

                // Read again here because the config may have been rewritten during login. Only
                // the logo and title below use this new value in this method.
                clientEdition = UserDataConfig.Instance.GetClientType();
                // The integrated editions keep the default title text and only swap the logo. The
                // last else branch changes only the text and keeps the designer image.
                if (clientEdition == (int)FuncationType.OperationIntergrated || clientEdition == (int)FuncationType.PersonIntergrated)
                {
                    this.pictureBox1.Image = GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.login_client5;
                }
                else if (clientEdition == (int)EnumClass.SystemUpdateEnum.ZenvovelSoftVersion.Terminal || clientEdition == (int)EnumClass.SystemUpdateEnum.ZenvovelSoftVersion.TerminalServer)
                {
                    label1.Text = "终端版";
                    this.pictureBox1.Image = GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.login_terminal;
                }
                else if (clientEdition == (int)EnumClass.SystemUpdateEnum.ZenvovelSoftVersion.Client || clientEdition == (int)EnumClass.SystemUpdateEnum.ZenvovelSoftVersion.ClientServer)
                {
                    label1.Text = "局域网版客户端";
                    this.pictureBox1.Image = GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.login_client;
                }
                else if (clientEdition == (int)EnumClass.SystemUpdateEnum.ZenvovelSoftVersion.ClientUSB)
                {

                    label1.Text = "局域网版客户端";
                    this.pictureBox1.Image = GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.login_client;
                }
                else if (clientEdition == (int)EnumClass.SystemUpdateEnum.ZenvovelSoftVersion.StandAloneServer)
                {
                    label1.Text = "机构版终端版";
                    this.pictureBox1.Image = GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.login_terminal;
                }
                else
                {
                    label1.Text = "单机版";
                }

                this.Visible = true;
            }
            catch (WebException ex)
            {
                SetDataProgress(0);
                Log.TxtErrorWirte("FrmLogin", "FrmLogin_Load", ex.ToString(), "网络错误", "");
                // A network failure on load shows a dialog and then reopens the server settings.
                // The other exception types are only logged.
                MessageBox.Show(Properties.Resources.UserLogin_FailedConnectService, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SetServerSetting();
            }
            catch (InvalidOperationException ex)
            {
                SetDataProgress(0);
                Log.TxtErrorWirte("Login", "FrmLogin_Load", ex.ToString(), "无效的对象", "");
            }
            catch (UnauthorizedAccessException ex)
            {
                SetDataProgress(0);
                Log.TxtErrorWirte("Login", "FrmLogin_Load", ex.ToString(), "文件访问被拒绝", "");
            }

            catch (FileNotFoundException ex)
            {
                SetDataProgress(0);
                Log.TxtErrorWirte("Login", "FrmLogin_Load", ex.ToString(), "文件不存在失败", "");
            }
            catch (DirectoryNotFoundException ex)
            {
                SetDataProgress(0);
                Log.TxtErrorWirte("Login", "FrmLogin_Load", ex.ToString(), "文件访问失败", "");
            }
            catch (Exception ex)
            {
                SetDataProgress(0);
                Log.TxtErrorWirte("Login", "FrmLogin_Load", ex.ToString(), "加载登陆窗体失败", "");
                MessageBox.Show(Properties.Resources.UserLogin_OperationError, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        /// <summary>
        /// Automatic login used by Login when loginType is not 0. It is called with an empty
        /// Customer, so the server decides who the user is. The update check runs before the server
        /// call, unlike LoginByUserName.
        /// </summary>
        private Customer innerLogin(Customer user)
        {
            EnumLoginMessage enumMessage = default(EnumLoginMessage);
            Customer customer = null;
            try
            {
                // Update problems are caught in this inner block and logged, and the login still
                // goes ahead.
                try
                {
                    Log.TxtErrorWirte("检测本地更新开始", "innerLogin", "", "", "");
                    // A remote update is asked for only when the local package step reports
                    // success. False means a local update was rolled back or the updater could not
                    // be stopped.
                    if (CheckAndUpdateLocalFile())
                    {
                        Log.TxtErrorWirte("检测本地更新结束", "innerLogin", "", "", "");
                        if (IsHasUpdatePackage())
                        {
                            Log.TxtErrorWirte("检测远程更新", "innerLogin", "", "", "");
                            //检查升级文件
                            string currentFilePath = System.IO.Path.Combine(UserDataConfig.GetApplicationPath(), System.Configuration.ConfigurationManager.AppSettings[EnumClass.SystemUpdateConfigEnum.Config]);
                            ConfigXml configXml = new ConfigXml(currentFilePath);

                            string pluginPathUri = System.IO.Path.Combine(UserDataConfig.GetApplicationPath(), configXml.GetTypeVaule(EnumClass.ClientConfigEnmu.ClientUpdateSystemPath));
                            string exeFileName = configXml.GetTypeVaule(EnumClass.ClientConfigEnmu.ClientUpdateExeFile);
                            string pluginFilePath = System.IO.Path.Combine(pluginPathUri, exeFileName);
                            string UserClientSystemPath = System.IO.Path.Combine(UserDataConfig.GetApplicationPath(), configXml.GetTypeVaule(EnumClass.ClientConfigEnmu.UserClientSystemPath));

                            Log.TxtErrorWirte("Login", "innerLogin", "", pluginFilePath, "");
                            // Nothing happens unless the updater exe named in the config exists.
                            // Without it, the login continues as normal.
                            if (File.Exists(pluginFilePath))
                            {
                                // Application.Exit asks the forms to close and returns. The config
                                // is still made writable, marked with RunProcess, and the updater
                                // started after it. The config must be writable before
                                // SetTypeVaule can store the "RunProcess" flag.
                                Application.Exit();

                                //设置文件属性为可读写
                                FileInfo fileInfo = new FileInfo(currentFilePath);
                                if (fileInfo.IsReadOnly)
                                {
                                    fileInfo.IsReadOnly = false;
                                }


                                configXml.SetTypeVaule("RunProcess", "Zenvovel");
                                Log.TxtErrorWirte("Login", "innerLogin", "", pluginFilePath, "");
                                System.Diagnostics.Process.Start(pluginFilePath.Replace('\\', Path.DirectorySeparatorChar));//启动更新程序（Mono 启动进程时不映射 '\\'）
                                // Null tells Login that no user was returned, so it shows the
                                // panel again while the application shuts down.
                                return null;
                            }

                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.TxtErrorWirte("Login", "innerLogin", ex.ToString() + "|||" + ex.StackTrace, "更新失败", "");
                }

                // ShowMessage pumps messages, so this text is drawn before the web call blocks the
                // UI thread.
                ShowMessage(Properties.Resources.UserLogin_Wait);

                UserLoginService webserver = (UserLoginService)UserDataConfig.CreateWebService(typeof(UserLoginService));
                // The largest int timeout keeps a slow server from cutting the login call short.
                webserver.Timeout = int.MaxValue;

                // Stamped with local time as "yyyy-MM-dd HH:mm:ss". The server can report a time
                // difference through the 服务器时间差异 result.
                user.LastRefurbishTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // The server gives its verdict through the ref enumMessage. Only 登陆成功 returns the
                // customer; every other value shows its message and returns null.
                customer = webserver.Login(user, clientEdition, ref enumMessage);//客户端登录
                switch (enumMessage)
                {
                    case EnumLoginMessage.服务器时间差异:
                        ShowMessage(Properties.Resources.UserLogin_SystemTimeError);
                        break;
                    case EnumLoginMessage.IP错误:
                        ShowMessage(Properties.Resources.UserLogin_IllegalIP);
                        break;
                    case EnumLoginMessage.服务器配置错误:
                        ShowMessage(Properties.Resources.UserLogin_ServerConfigError);
                        break;
                    case EnumLoginMessage.用户名不存在:
                        ShowMessage(Properties.Resources.UserLogin_CheckUserName);
                        break;
                    case EnumLoginMessage.更新包的版本错误:
                        ShowMessage(Properties.Resources.UserLogin_IncorrectVersion);
                        break;
                    case EnumLoginMessage.MAC错误:
                        ShowMessage(Properties.Resources.UserLogin_MacError);
                        break;
                    case EnumLoginMessage.服务过期:
                        ShowMessage(Properties.Resources.UserLogin_ServiceExpired);
                        break;
                    case EnumLoginMessage.用户身份错误:
                        ShowMessage(Properties.Resources.UserLogin_UserTypeError);
                        break;
                    case EnumLoginMessage.超出最大用户数:
                        ShowMessage(Properties.Resources.UserLoin_ExceedUserNumber);
                        break;
                    case EnumLoginMessage.激活用户:
                        ShowMessage(Properties.Resources.UserLogin_Unverified);
                        break;
                    case EnumLoginMessage.用户已经登陆:
                        ShowMessage(Properties.Resources.UserLogin_Logined);
                        break;
                    case EnumLoginMessage.服务区错误:
                        ShowMessage(Properties.Resources.UserLogin_NotSameLan);
                        break;
                    case EnumLoginMessage.登陆成功:
                        ShowMessage(Properties.Resources.UserLogin_LoginIn);
                        return customer;
                    default:
                        ShowMessage(Properties.Resources.UserLogin_SystemError);
                        break;
                }
                return null;
            }
            catch (WebException ex)
            {
                Log.TxtErrorWirte("Login", "innerLogin", ex.ToString(), "网络异常", "");
                ShowMessage(Properties.Resources.UserLogin_FailConnectServer);
                return null;
            }
            catch (InvalidOperationException ex)
            {
                Log.TxtErrorWirte("Login", "innerLogin", ex.ToString(), "无效的对象", "");
                ShowMessage(Properties.Resources.UserLogin_FailConnectServer);
                return null;
            }
            catch (UnauthorizedAccessException ex)
            {
                Log.TxtErrorWirte("Login", "innerLogin", ex.ToString(), "文件访问被拒绝", "");
                ShowMessage(Properties.Resources.UserLogin_NoPermissionReadFile);
                return null;
            }
            catch (FileNotFoundException ex)
            {
                Log.TxtErrorWirte("Login", "innerLogin", ex.ToString(), "文件不存在", "");
                ShowMessage(Properties.Resources.UserLogin_ReadFileError);
                return null;
            }
            catch (DirectoryNotFoundException ex)
            {
                Log.TxtErrorWirte("Login", "innerLogin", ex.ToString(), "找不到文件或者目录的一部分", "");
                ShowMessage(Properties.Resources.UserLogin_ReadFileOrDisError);
                return null;
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte("Login", "innerLogin", ex.ToString() + "|||" + ex.StackTrace, "登陆失败", "");
                ShowMessage(Properties.Resources.UserLogin_SystemError);
                return null;
            }
        }


        /// <summary>
        /// Decides how the user signs in once a server is chosen. The credential panel stays hidden
        /// during the web calls, and every exit path shows it again unless the form closes on
        /// success.
        /// </summary>
        private void Login()
        {
            try
            {
                this.panelLogin.Visible = false;
                SetDataProgress(20);
                ShowMessage(Properties.Resources.UserLogin_AcquiringServerLogin);
                //验证服务器
                UserLoginService webserver = (UserLoginService)UserDataConfig.CreateWebService(typeof(UserLoginService));

                //获取登陆方式
                loginType = webserver.GetLoginType();
                SetDataProgress(40);
                // Type 0 is manual login, prefilled with the remembered name and password when
                // saved user info can be read.
                if (loginType == 0)
                {
                    if (UserDataConfig.Instance.ReadUserInfo())
                    {
                        ckbRememberPwd.Checked = UserDataConfig.Instance.RememberPassword;
                        txtLOGIN.Text = UserDataConfig.Instance.LoginName;

                        //设置密码
                        if (UserDataConfig.Instance.Password.Length > 6)
                        {
                            txtPWD.Text = UserDataConfig.Instance.Password.Substring(0, 6);
                        }
                        else
                        {
                            txtPWD.Text = UserDataConfig.Instance.Password;
                        }
                    }
                    ShowMessage(Properties.Resources.UserLogin_InputUserName);
                    this.panelLogin.Visible = true;
                    SetDataProgress(0);
                }
                else
                {
                    SetDataProgress(50);
                    // The automatic path stores UserInfo in memory but does not call SaveUserInfo,
                    // unlike btnLOGIN_Click.
                    Customer user = innerLogin(new Customer());
                    SetDataProgress(70);
                    if (user != null)
                    {
                        UserDataConfig.Instance.UserInfo = user;
                        this.DialogResult = DialogResult.OK;
                        SetDataProgress(100);
                        this.Close();
                    }
                    else
                    {
                        this.Visible = true;
                        this.panelLogin.Visible = true;
                        SetDataProgress(0);
                    }
                }
            }

            catch (WebException ex)
            {
                SetDataProgress(0);
                Log.TxtErrorWirte("FrmLogin", "FrmLogin_Load", ex.ToString(), "网络错误", "");
                ShowMessage(Properties.Resources.UserLogin_FailedConnectService);
                this.panelLogin.Visible = true;
                // SetServerSetting leads back here through AddServerList when the dialog returns
                // OK. A server that keeps failing therefore brings the dialog back again until the
                // user cancels or the connection works.
                SetServerSetting();
            }
            catch (UnauthorizedAccessException ex)
            {
                SetDataProgress(0);
                this.panelLogin.Visible = true;
                ShowMessage(Properties.Resources.UserLogin_NoPermissionReadFile);
                Log.TxtErrorWirte("Login", "FrmLogin_Load", ex.ToString(), "文件访问被拒绝", "");
            }
            catch (InvalidOperationException ex)
            {
                SetDataProgress(0);
                this.panelLogin.Visible = true;
                ShowMessage(Properties.Resources.UserLogin_FailConnectServer);
                Log.TxtErrorWirte("Login", "FrmLogin_Load", ex.ToString(), "无效的对象", "");
            }
            catch (FileNotFoundException ex)
            {
                SetDataProgress(0);
                this.panelLogin.Visible = true;
                ShowMessage(Properties.Resources.UserLogin_ReadFileError);
                Log.TxtErrorWirte("Login", "FrmLogin_Load", ex.ToString(), "文件不存在", "");
            }
            catch (DirectoryNotFoundException ex)
            {
                SetDataProgress(0);
                this.panelLogin.Visible = true;
                ShowMessage(Properties.Resources.UserLogin_ReadFileOrDisError);
                Log.TxtErrorWirte("Login", "FrmLogin_Load", ex.ToString(), "文件访问失败", "");
            }
            catch (UriFormatException ex)
            {
                SetDataProgress(0);
                this.panelLogin.Visible = true;
                ShowMessage(Properties.Resources.UserLogin_FailConnectServer);
                Log.TxtErrorWirte("Login", "FrmLogin_Load", ex.ToString(), "无效的服务器地址", "");
            }
            catch (Exception ex)
            {
                SetDataProgress(0);
                this.panelLogin.Visible = true;
                ShowMessage(Properties.Resources.UserLogin_OperationError);
                Log.TxtErrorWirte("Login", "FrmLogin_Load", ex.ToString(), "加载登陆窗体失败", "");
            }
        }


        /// <summary>
        /// 登陆户名
        /// </summary>
        /// <param name="user"></param>
        private Customer LoginByUserName(Customer user)
        {
            EnumLoginMessage enumMessage = default(EnumLoginMessage);
            Customer customer;
            try
            {
                ShowMessage(Properties.Resources.UserLogin_Wait);

                //验证服务器
                UserLoginService webserver = (UserLoginService)UserDataConfig.CreateWebService(typeof(UserLoginService));
                webserver.Timeout = int.MaxValue;

                user.LastRefurbishTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                customer = webserver.Login(user, clientEdition, ref enumMessage);//客户端登录


                UserDataConfig userData = UserDataConfig.Instance;
                // The typed name is saved whatever the server replies, so a rejected name is still
                // remembered for the next start.
                userData.LoginName = txtLOGIN.Text.Trim();
                userData.SaveUserInfo();
                switch (enumMessage)
                {
                    case EnumLoginMessage.服务器时间差异:
                        ShowMessage(Properties.Resources.UserLogin_SystemTimeError);
                        break;
                    case EnumLoginMessage.IP错误:
                        ShowMessage(Properties.Resources.UserLogin_IllegalIP);
                        break;
                    case EnumLoginMessage.服务器配置错误:
                        ShowMessage(Properties.Resources.UserLogin_ServerConfigError);
                        break;
                    case EnumLoginMessage.用户名不存在:
                        ShowMessage(Properties.Resources.UserLogin_CheckUserName);
                        break;
                    case EnumLoginMessage.更新包的版本错误:
                        ShowMessage(Properties.Resources.UserLogin_IncorrectVersion);
                        break;
                    case EnumLoginMessage.MAC错误:
                        ShowMessage(Properties.Resources.UserLogin_MacError);
                        break;
                    case EnumLoginMessage.服务过期:
                        ShowMessage(Properties.Resources.UserLogin_ServiceExpired);
                        break;
                    case EnumLoginMessage.用户身份错误:
                        ShowMessage(Properties.Resources.UserLogin_UserTypeError);
                        break;
                    case EnumLoginMessage.超出最大用户数:
                        ShowMessage(Properties.Resources.UserLoin_ExceedUserNumber);
                        break;
                    case EnumLoginMessage.激活用户:
                        ShowMessage(Properties.Resources.UserLogin_Unverified);
                        break;
                    case EnumLoginMessage.用户已经登陆:
                        ShowMessage(Properties.Resources.UserLogin_Logined);
                        break;
                    case EnumLoginMessage.服务区错误:
                        ShowMessage(Properties.Resources.UserLogin_NotSameLan);
                        break;
                    case EnumLoginMessage.登陆成功:
                        ShowMessage(Properties.Resources.UserLogin_LoginIn);
                        try
                        {
                            // Both checks are evaluated in order, and the remote check runs only
                            // when the local one succeeds. An error in this block is logged and
                            // the customer is still returned.
                            if (CheckAndUpdateLocalFile() && IsHasUpdatePackage())
                            {
                                //检查升级文件
                                string currentFilePath = System.IO.Path.Combine(UserDataConfig.GetApplicationPath(), System.Configuration.ConfigurationManager.AppSettings[EnumClass.SystemUpdateConfigEnum.Config]);
                                ConfigXml configXml = new ConfigXml(currentFilePath);

                                string pluginPathUri = System.IO.Path.Combine(UserDataConfig.GetApplicationPath(), configXml.GetTypeVaule(EnumClass.ClientConfigEnmu.ClientUpdateSystemPath));
                                string exeFileName = configXml.GetTypeVaule(EnumClass.ClientConfigEnmu.ClientUpdateExeFile);
                                string pluginFilePath = System.IO.Path.Combine(pluginPathUri, exeFileName);
                                string UserClientSystemPath = System.IO.Path.Combine(UserDataConfig.GetApplicationPath(), configXml.GetTypeVaule(EnumClass.ClientConfigEnmu.UserClientSystemPath));

                                if (File.Exists(pluginFilePath))
                                {
                                    // As in innerLogin, the lines after Application.Exit still
                                    // run. Returning null keeps btnLOGIN_Click from reporting a
                                    // login while the updater takes over.
                                    Application.Exit();

                                    //设置文件属性为可读写
                                    FileInfo fileInfo = new FileInfo(currentFilePath);
                                    if (fileInfo.IsReadOnly)
                                    {
                                        fileInfo.IsReadOnly = false;
                                    }

                                    configXml.SetTypeVaule("RunProcess", "Zenvovel");
                                    System.Diagnostics.Process.Start(pluginFilePath.Replace('\\', Path.DirectorySeparatorChar));//启动更新程序（Mono 启动进程时不映射 '\\'）
                                    return null;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.TxtErrorWirte("Login", "innerLogin", ex.ToString() + "|||" + ex.StackTrace, "更新失败", "");
                        }
                        return customer;
                    default:
                        ShowMessage(Properties.Resources.UserLogin_SystemError);
                        break;
                }
                return null;
            }
            catch (WebException ex)
            {
                Log.TxtErrorWirte("Login", "innerLogin", ex.ToString(), "网络异常", "");
                ShowMessage(Properties.Resources.UserLogin_FailConnectServer);
                return null;
            }
            catch (InvalidOperationException ex)
            {
                Log.TxtErrorWirte("Login", "innerLogin", ex.ToString(), "无效的对象", "");
                ShowMessage(Properties.Resources.UserLogin_FailConnectServer);
                return null;
            }
            catch (UnauthorizedAccessException ex)
            {
                Log.TxtErrorWirte("Login", "innerLogin", ex.ToString(), "文件访问被拒绝", "");
                ShowMessage(Properties.Resources.UserLogin_NoPermissionReadFile);
                return null;
            }
            catch (FileNotFoundException ex)
            {
                Log.TxtErrorWirte("Login", "innerLogin", ex.ToString(), "文件不存在", "");
                ShowMessage(Properties.Resources.UserLogin_ReadFileError);
                return null;
            }
            catch (DirectoryNotFoundException ex)
            {
                Log.TxtErrorWirte("Login", "innerLogin", ex.ToString(), "找不到文件或者目录的一部分", "");
                ShowMessage(Properties.Resources.UserLogin_ReadFileOrDisError);
                return null;
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte("Login", "innerLogin", ex.ToString() + "|||" + ex.StackTrace, "登陆失败", "");
                ShowMessage(Properties.Resources.UserLogin_SystemError);
                return null;
            }
        }

        /// <summary>
        /// 显示信息
        /// </summary>
        /// <param name="mess">信息</param>
        private void ShowMessage(string mess)
        {
            // Application.DoEvents lets the label repaint while the caller is inside a blocking
            // web call. It also lets other queued input events run before the caller continues.
            this.labMessage.Text = mess;
            Application.DoEvents();
        }

        #region 事件

        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer also sets this button as CancelButton with DialogResult.Cancel, so
            // Escape closes the form the same way.
            this.Close();
        }

 
        /// <summary>
        /// 登陆名按键
        /// </summary>
        private void txtLOGIN_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the name box only moves focus to the password box; it does not log in.
            if (e.KeyCode == Keys.Enter)
                txtPWD.Focus();
        }



        /// <summary>
        /// 密码按键
        /// </summary>
        private void txtPWD_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter starts a login with null arguments, which btnLOGIN_Click does not use. Any
            // released key then marks the password as typed, so the next login hashes the box
            // text.
            if (e.KeyCode == Keys.Enter)
                btnLOGIN_Click(null, null);
            input = true;
        }

        /// <summary>
        /// 是否输入了密码
        /// </summary>
        private bool input;

        #endregion

        /// <summary>
        /// 添加服务器信息
        /// </summary>
        private void AddServerList()
        {
            // Shows the chosen server, makes it the selected one and saves the list.
            // GetServerVersionType may then fix the stored edition before Login contacts the
            // service.
            txtServer.Text = UserDataConfig.Instance.DataServerName;//设置选择的服务器
            UserDataConfig.Instance.SetSelectServer();
            UserDataConfig.Instance.SaveServerSetting();//保存服务器列表
            this.GetServerVersionType();
            Login();
        }

        /// <summary>
        /// 服务器设置
        /// </summary>
        private void SetServerSetting()
        {
            // Terminal, TerminalServer and StandAloneServer editions pick a data server with
            // FrmDataServer; every other edition uses FrmServerSetting. The selected server is
            // cleared first so the dialog starts with no choice. OK reconnects through
            // AddServerList, and Cancel just shows the login panel.
            if (clientEdition == (int)EnumClass.SystemUpdateEnum.ZenvovelSoftVersion.Terminal || clientEdition == (int)EnumClass.SystemUpdateEnum.ZenvovelSoftVersion.TerminalServer || clientEdition == (int)EnumClass.SystemUpdateEnum.ZenvovelSoftVersion.StandAloneServer)
            {
                GTA.ZENVOVEL.UI.UClientUI.UserManage.FrmDataServer datafrm = new GTA.ZENVOVEL.UI.UClientUI.UserManage.FrmDataServer();
                UserDataConfig.m_selectServer = string.Empty;
                if (datafrm.ShowDialog() == DialogResult.OK)
                {
                    AddServerList();
                }
                else
                {
                    datafrm.Close();
                    this.panelLogin.Visible = true;
                }
            }
            else
            {
                FrmServerSetting frm = new FrmServerSetting();
                UserDataConfig.m_selectServer = string.Empty;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    AddServerList();
                }
                else
                {
                    frm.Close();
                    this.panelLogin.Visible = true;
                }
            }
        }

        /// <summary>
        /// 服务器设置
        /// </summary>
        private void btnSeverSetting_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Only the plain Terminal edition reconnects after FrmDataServer whatever the dialog
            // returns. Other editions go through SetServerSetting, which reconnects only on OK.
            if (clientEdition == (int)EnumClass.SystemUpdateEnum.ZenvovelSoftVersion.Terminal)
            {
                GTA.ZENVOVEL.UI.UClientUI.UserManage.FrmDataServer datafrm = new GTA.ZENVOVEL.UI.UClientUI.UserManage.FrmDataServer();
                UserDataConfig.m_selectServer = string.Empty;
                datafrm.ShowDialog();
                AddServerList();
                return;
            }

            SetServerSetting();
        }

        /// <summary>
        /// Installs a downloaded update for the updater program. True means there was nothing to
        /// install, the install succeeded, or an error was only logged. False means the updater
        /// could not be stopped or the copy failed and was rolled back. Callers check for a remote
        /// update only after true.
        /// </summary>
        public bool CheckAndUpdateLocalFile()
        {
            try
            {
                //判断是否存在升级包，并且将升级包移到升级目录
                string currentFilePath = System.IO.Path.Combine(UserDataConfig.GetApplicationPath(), System.Configuration.ConfigurationManager.AppSettings["ZenvovelConfig"]);

                ConfigXml configXml = new ConfigXml(currentFilePath);
                // With an updater folder value U, package constant P and backup value B, the paths
                // are: updater folder app\U, package root app\U\P, package files app\U\P\U, and
                // backup app\B\U.
                string pluginPathUri = System.IO.Path.Combine(UserDataConfig.GetApplicationPath(), configXml.GetTypeVaule(EnumClass.ClientConfigEnmu.ClientUpdateSystemPath));
                string exeFileName = configXml.GetTypeVaule(EnumClass.ClientConfigEnmu.ClientUpdateExeFile);
                string pluginPath = System.IO.Path.Combine(pluginPathUri, EnumClass.ClientConfigEnmu.ClientPackagePath);
                string pluginpath = configXml.GetTypeVaule(EnumClass.ClientConfigEnmu.ClientUpdateSystemPath);
                string pluginFilePath = System.IO.Path.Combine(pluginPath, pluginpath);
                string BackUpPath = System.IO.Path.Combine(UserDataConfig.GetApplicationPath(), configXml.GetTypeVaule(EnumClass.ClientConfigEnmu.SoftBackUp));
                string BackUpPathFilePath = System.IO.Path.Combine(System.IO.Path.Combine(UserDataConfig.GetApplicationPath(), configXml.GetTypeVaule(EnumClass.ClientConfigEnmu.SoftBackUp)), configXml.GetTypeVaule(EnumClass.ClientConfigEnmu.ClientUpdateSystemPath));

                // No package folder means nothing is waiting, so the remote check can go ahead. A
                // folder with no files at its top level also falls through to the final true.
                if (!Directory.Exists(pluginFilePath))
                {
                    return true;
                }

                DirectoryInfo theFolder = new DirectoryInfo(pluginFilePath);
                if (theFolder.GetFiles().Length > 0)
                {
                    // The updater's files cannot be replaced while it runs, so it is killed first.
                    // If it cannot be stopped, the user is told and the install is skipped.
                    if (UtilityClass.MainProcessRunning(exeFileName, pluginPathUri))
                    {
                        if (!UtilityClass.KillMainProcessRunning(exeFileName, pluginPathUri))
                        {
                            MessageBox.Show(Properties.Resources.UserLogin_UpdateRunning, "系统信息", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                            return false;
                        }
                    }

                    try
                    {
                        if (Directory.Exists(BackUpPathFilePath))
                        {
                            // The old backup is removed so it holds only files from this copy. The
                            // package root and backup are deleted only after the copy works.
                            FileDirectoryHandle.DeleteFiles(BackUpPathFilePath, true);
                        }
                        FileDirectoryHandle.CopyFiles(pluginFilePath, pluginPathUri, true, true, BackUpPathFilePath);

                        FileDirectoryHandle.DeleteFiles(pluginPath, true);

                        FileDirectoryHandle.DeleteFiles(BackUpPath, true);
                        return true;
                    }
                    catch (Exception ex1)
                    {
                        // Restores the updater folder from the backup made during the failed copy,
                        // then deletes the backup and returns false.
                        FileDirectoryHandle.CopyFiles(BackUpPathFilePath, pluginPathUri, true);
                        Log.TxtErrorWirte("Login", "CheckAndUpdateLocalFile", ex1.ToString() + "|||" + ex1.StackTrace, "更新失败", "");
                    }
                    FileDirectoryHandle.DeleteFiles(BackUpPath, true);
                    return false;
                }
            }
            catch (UnauthorizedAccessException ex)
            {
                Log.TxtErrorWirte("Login", "CheckAndUpdateLocalFile", ex.ToString(), "文件访问被拒绝", "");
            }
            catch (InvalidOperationException ex)
            {
                Log.TxtErrorWirte("Login", "CheckAndUpdateLocalFile", ex.ToString(), "无效的对象", "");
            }
            catch (FileNotFoundException ex)
            {
                Log.TxtErrorWirte("Login", "CheckAndUpdateLocalFile", ex.ToString(), "文件不存在", "");
            }
            catch (DirectoryNotFoundException ex)
            {
                Log.TxtErrorWirte("Login", "CheckAndUpdateLocalFile", ex.ToString(), "找不到文件或者目录的一部分", "");
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte("Login", "CheckAndUpdateLocalFile", ex.ToString(), "检测更新文件错误", "");
            }

            return true;
        }

        /// <summary>
        /// Maps the stored ClientEdition, not the clientEdition field, to the user type id sent at
        /// login: 2 to 1, 16 to 6, 19 to 8. Every other edition sends 0.
        /// </summary>
        public int GetCTYPEID()
        {
            int ctypeid = UserDataConfig.Instance.ClientEdition;
            if (ctypeid.Equals(2))//机构版终端
            {
                return 1;
            }
            if (ctypeid.Equals(16))//单机版
            {
                return 6;
            }
            if (ctypeid.Equals(19))//机构版终端
            {
                return 8;
            }
            return 0;
        }

        /// <summary>
        /// Asks the update service whether a newer client package exists. The version code, numeric
        /// edition and login name all come from the client config file, not from the form. Any
        /// failure gives false, including a non-numeric edition or an unreachable service, so an
        /// offline client never starts the updater.
        /// </summary>
        public bool IsHasUpdatePackage()
        {
            ECClientUpdate param = new ECClientUpdate();

            try
            {
                string currentFilePath = System.IO.Path.Combine(UserDataConfig.GetApplicationPath(), System.Configuration.ConfigurationManager.AppSettings[EnumClass.SystemUpdateConfigEnum.Config]);

                ConfigXml configXml = new ConfigXml(currentFilePath);
                param.CLIENTVERSIONCODE = configXml.GetTypeVaule(EnumClass.ClientConfigEnmu.ClientSoftVersionNumber);
                param.CLIENTTYPEID = Convert.ToInt32(configXml.GetTypeVaule(EnumClass.ClientConfigEnmu.SoftEdition));
                param.LOGINNAME = configXml.GetTypeVaule(EnumClass.ClientConfigEnmu.LoginName);

                DsSoftSysUpdate ds = new DsSoftSysUpdate();
                //获取一个DataSet
                GTAClientUpdateService webserver = (GTAClientUpdateService)UserDataConfig.CreateWebService(typeof(GTAClientUpdateService));
                ds = webserver.GetClientVersion(param);

                // Any row in the CLIENTVERSION table counts as an update; the row contents are not
                // read here.
                if (ds != null && ds.CLIENTVERSION != null && ds.CLIENTVERSION.Rows.Count > 0)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte("Login", "IsHasUpdatePackage", ex.ToString() + "|||" + ex.StackTrace, "检测远程更新包失败", "");                
            }

            return false;
        }

        /// <summary>
        /// 设置进度条
        /// </summary>
        /// <param name="progress">进度条</param>
        private void SetDataProgress(int progress)
        {
            // The callers pass values from 0 to 100. Refresh repaints the form at once, so the bar
            // moves even while the UI thread is busy with web calls.
            this.iniDataProgress.EditValue = progress;
            this.Refresh();
        }

        /// <summary>
        /// 服务器判断是否是终端
        /// </summary>
        private void GetServerVersionType()//获取服务器版本
        {
            try
            {
                // Only the plain Client edition asks the server for its type. A ServerTerminal
                // server makes the saved edition ClientServer. The clientEdition field is not
                // changed, so the current session keeps its value, and any error is only logged.
                if (clientEdition == Convert.ToInt32(EnumClass.SystemUpdateEnum.ZenvovelSoftVersion.Client))//如果是客户端
                {
                    GTAClientUpdateService webserver = (GTAClientUpdateService)UserDataConfig.CreateWebService(typeof(GTAClientUpdateService));
                    int type = webserver.GetServerVersionType();
                    if (type == Convert.ToInt32(EnumClass.SystemUpdateEnum.ZenvovelSoftVersion.ServerTerminal))
                    {
                        UserDataConfig.Instance.SoftEdition = Convert.ToInt32(EnumClass.SystemUpdateEnum.ZenvovelSoftVersion.ClientServer).ToString();
                        UserDataConfig.Instance.SaveClientType();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte("GetServerVersionType", "GetServerVersionType", ex.ToString(), "配置文件初始化错误", "");
            }
        }
    }
}
