/*
 * Implements the plugin interface a host uses to log a user into the data service and open query
 * forms. Login builds the server address, asks the service which login type applies, and then
 * hands innerLogin either a Customer filled with name, hashed password, MAC address and edition
 * ID, or an empty Customer. innerLogin may first start an updater, then calls the web service and
 * turns its result code into a resource message. On success the customer goes into the shared
 * UserDataConfig singleton, its Tick is returned as the ticket, and SystemInitial applies
 * localization, paging and cache refresh. StartSingleQuery and StartCustomQuery build forms only
 * for a ticket equal to that stored Tick, so a successful Login must come first.
 */
using System;
using System.Windows.Forms;

using GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService;
using GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService;
using GTA.ZENVOVEL.UI.UClientUI.Properties;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery;
using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew;


using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.COMM.CommonClass.EnumClass;

namespace GTA.ZENVOVEL.UI.UClientUI
{
   /// <summary>
   /// 插件
   /// </summary>
    public class ZenvovelPluginHandle : FP.Plugin.IZenvovel
    {

        #region 登录
        /// <summary>
        /// 登录接口
        /// </summary>
        public bool Login(string serverIP, string serverPort, string accountName, string accountPassword, out string ticket, ref string errMsg)
        {
            // ticket is an out parameter and must be assigned on every path, including the catch
            // blocks that fall through to the final return false.
            ticket = string.Empty;
            errMsg = string.Empty;

            try
            {
                // Set on the static UserDataConfig before the singleton is read, so everything
                // after this line runs with the plugin soft type in place.
                UserDataConfig.softType = UserDataConfig.SoftType.IsFP;
                UserDataConfig config = UserDataConfig.Instance;
                // With an empty serverIP this returns an empty string and puts a message in
                // errMsg, but the login carries on; any later message, from the blank-name check,
                // innerLogin or a catch, overwrites it.
                config.DataServerIP = GetServerIPAdd(serverIP, serverPort, ref errMsg);   //服务器IP、Port

                // This proxy is used only to ask for the login type; innerLogin creates its own
                // proxy for the actual login call.
                GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.UserLoginService proxy
                    = (GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.UserLoginService)UserDataConfig.CreateWebService(typeof(GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.UserLoginService));

                // 0 selects the account login with name and password; any other value takes the
                // else branch, which logs in with an empty Customer.
                var loginType = proxy.GetLoginType();

                GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.Customer obj; //用户登录用实体类
                GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.Customer userInfoObj ;

                if (loginType == 0)  //网站账户登陆接口
                {
                    /*令登录密码总是被记住*/
                    config.RememberPassword = true;

                    /*用户在UI界面传入的登录名及密码*/
                    config.LoginName = accountName;
                    config.Password = accountPassword;



                  
                    // The blank check runs before any network login call, so an empty name or
                    // password returns false without contacting the login service.
                    if (config.LoginName == string.Empty || config.Password == string.Empty)
                    {
                        errMsg = Resources.UserLogin_UserNameCannotBlank;
                        return false;
                    }

                    //---------
                    obj = new Customer();//为WebService需要所以初始化出一个实体类
                    obj.LOGIN = config.LoginName;
                    // Only the value returned by MD5Encrypt goes to the server; config.Password
                    // keeps what the caller passed in.
                    obj.PWD = GTA.ZENVOVEL.COMM.CommonClass.UtilityClass.MD5Encrypt(config.Password);
                    obj.UserMAC = GTA.ZENVOVEL.COMM.CommonClass.UtilityClass.GetMacAddress();
                    // The edition ID comes from GetCTYPEID, for example ClientEdition 16 gives 6.
                    obj.CTYPEID = GetCTYPEID();
                    // innerLogin returns null on every failure and has already written the reason
                    // into errMsg.
                    obj = innerLogin(obj, ref errMsg);
                    //---------
                    if (obj != null && obj.CID != 0)
                    {
                        // Only a result with a non-zero CID counts as logged in; a non-null
                        // customer with CID 0 skips this block and ends at return false.
                        config.UserInfo = obj;
                        // Saved after UserInfo is assigned, so what is stored is the customer
                        // returned by the server, with RememberPassword forced to true above.
                        config.SaveUserInfo();

                        // Written back through the Instance setter; StartSingleQuery and
                        // StartCustomQuery read UserInfo from Instance for their ticket check.
                        UserDataConfig.Instance = config;

                        // The ticket handed to the host is the Tick issued by the server, and both
                        // Start methods later demand this exact string.
                        ticket = UserDataConfig.Instance.UserInfo.Tick;
                        
                        // SystemInitial catches and logs its own exceptions, so a failure there
                        // still lets Login return true.
                        SystemInitial();

                        return true;
                    }
             
                }
                else //机构账户登陆接口
                {
                     // No name, password, MAC or edition ID is sent on this branch; any non-null
                     // result is accepted without the CID check, and SaveUserInfo is not called.
                     userInfoObj = innerLogin(new GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.Customer(), ref errMsg);
                     if (userInfoObj != null)
                     {
                         UserDataConfig.Instance.UserInfo = userInfoObj;
                         ticket = UserDataConfig.Instance.UserInfo.Tick;

                         SystemInitial();
                         return true;
                     }

                }          
            }
            catch (System.UnauthorizedAccessException unaurtherized)
            {
                // The specific catches only choose the logged text and the user message; each then
                // falls through to return false. InvalidOperationException gets the same message
                // as UnauthorizedAccessException, and the general Exception catch must stay last.
                Log.TxtErrorWirte(this.GetType().FullName+"", "Login", unaurtherized.ToString(), "文件访问被拒绝", "");
                errMsg = Resources.UserLogin_NoPermissionReadFile;
            }
            catch (System.InvalidOperationException invalidoperation)
            {
                Log.TxtErrorWirte(this.GetType().FullName+"", "Login", invalidoperation.ToString(), "无效的对象", "");
                errMsg = Resources.UserLogin_NoPermissionReadFile;
            }
            catch (System.IO.FileNotFoundException filenotfound)
            {
                Log.TxtErrorWirte(this.GetType().FullName+"", "Login", filenotfound.ToString(), "文件不存在", "");
                errMsg = Resources.UserLogin_ReadFileError;
            }
            catch (System.IO.DirectoryNotFoundException directnotfound)
            {
                Log.TxtErrorWirte(this.GetType().FullName+"", "Login", directnotfound.ToString(), "找不到文件或者目录的一部分", "");
                errMsg = Resources.UserLogin_ReadFileOrDisError;
            }
            catch (System.Exception ex)
            {
                Log.TxtErrorWirte(this.GetType().FullName+"", "Login", ex.ToString(), "登陆错误", "");
                errMsg = Resources.UserLogin_SystemError;
            }
            // Also reached without an exception, when innerLogin returns null or the account
            // branch gets a zero CID.
            return false;

        }

        #region 获取服务器IP和端口
        /// <summary>
        /// 获取服务器IP地址和端口
        /// </summary>
        /// <param name="serverIP"></param>
        /// <param name="serverPort"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        private string GetServerIPAdd(string serverIP, string serverPort, ref string errMsg)
        {
            // Examples: ("host", "8080") gives "host:8080"; ("host", null) or ("host", "") gives
            // "host"; a null or empty host gives "" and sets errMsg, whatever the port.
            string serverIPAdd = string.Empty;
            if (serverIP == null || serverIP == string.Empty || serverIP=="")
            {
                errMsg = "服务器地址不能为空,请传入服务器地址";
            }
            else
            {
                if (serverPort == null || serverPort == string.Empty || serverPort == "")
                {
                    serverIPAdd = serverIP;
                }
                else
                {
                    serverIPAdd = serverIP + ":" + serverPort;
                }
            }
            return serverIPAdd;
        }
        #endregion

        /// <summary>
        /// 内部登录
        /// </summary>
        /// <param name="user"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        private GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.Customer innerLogin(GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.Customer user, ref string errMsg)
        {

            // Starts at the enum's zero value; proxyLogin.Login fills in the real result through
            // the ref argument.
            GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.EnumLoginMessage loginValue = new GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.EnumLoginMessage();

            try
            {
                //加入Main中的更新判断和启动功能
                #region 更新判断 与跳转过程

                try
                {
                    
                    // The update check runs before every login attempt, and its own try/catch
                    // keeps a failing check from stopping the login.
                    FrmLogin login = new FrmLogin();

                    if (login.CheckAndUpdateLocalFile() && login.IsHasUpdatePackage())
                    {

                        ///更新程序安置到固定位置方便读取信息------Start
                        string xmlUpdateFile = System.IO.Path.Combine(UserDataConfig.GetApplicationPath(), System.Configuration.ConfigurationManager.AppSettings[GTA.ZENVOVEL.COMM.CommonClass.EnumClass.SystemUpdateConfigEnum.Config]);
                        // The update config file name comes from appSettings; the updater folder,
                        // updater exe name and main exe path are read from that XML and combined
                        // with the application path.
                        GTA.ZENVOVEL.COMM.CommonClass.ConfigManage.ConfigXml xmlUpdate = new GTA.ZENVOVEL.COMM.CommonClass.ConfigManage.ConfigXml(xmlUpdateFile);

                        string clientPath = System.IO.Path.Combine(UserDataConfig.GetApplicationPath(),
                            xmlUpdate.GetTypeVaule(GTA.ZENVOVEL.COMM.CommonClass.EnumClass.ClientConfigEnmu.ClientUpdateSystemPath));
                        string clientExeName = xmlUpdate.GetTypeVaule(GTA.ZENVOVEL.COMM.CommonClass.EnumClass.ClientConfigEnmu.ClientUpdateExeFile);
                        string updateExePath = System.IO.Path.Combine(clientPath, clientExeName);
                        string mainExePath = System.IO.Path.Combine(UserDataConfig.GetApplicationPath(),
                            xmlUpdate.GetTypeVaule(GTA.ZENVOVEL.COMM.CommonClass.EnumClass.ClientConfigEnmu.UserClientSystemPath));

                        // If the updater file is missing nothing is started and the login simply
                        // proceeds.
                        if (System.IO.File.Exists(updateExePath))
                        {
                            // Application.Exit is requested before the updater starts; this method
                            // keeps running afterwards, so the login call below is still made.
                            Application.Exit();
                            // Backslashes from the configured path are turned into the platform
                            // separator so the path also resolves where '/' is the separator.
                            System.Diagnostics.Process.Start(updateExePath.Replace('\\', System.IO.Path.DirectorySeparatorChar));//Mono 启动进程时不映射 '\\'
                        }
                        //---------------------End;
                    }
                }
                catch (Exception ex)
                {

                    // Update errors are only logged here; the method goes on to the login call.
                    Log.TxtErrorWirte(this.GetType().FullName+"", "innerLogin", ex.ToString()+" -- "+ex.StackTrace.ToString(), "更新失败", ""); 
                }

                #endregion
                //---------
                int loginClientType = UserDataConfig.Instance.GetClientType();
                // Created fresh for each call, with the client type from GetClientType sent
                // alongside the customer.
                GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.UserLoginService proxyLogin = (GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.UserLoginService)UserDataConfig.CreateWebService(typeof(GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.UserLoginService));

                // Int32.MaxValue milliseconds is about 24.8 days, so in practice the client waits
                // for the server for as long as the call takes.
                proxyLogin.Timeout = Int32.MaxValue;

                // The client's local time goes with the request as year-month-day 24-hour text; a
                // DateError answer maps to the system-time message below.
                user.LastRefurbishTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                // The outcome is read from loginValue, not from customer; customer is returned
                // only when loginValue is OK.
                GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.Customer customer = proxyLogin.Login(user, loginClientType, ref loginValue);

                //----------

                switch (loginValue)
                {
                    // Every code except OK sets a message and breaks out to return null; unknown
                    // codes get the general system error through default.
                    case GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.EnumLoginMessage
                    .DateError: errMsg = Resources.UserLogin_SystemTimeError;
                        break;
                    case GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.EnumLoginMessage.IPUnAllow: errMsg = Resources.UserLogin_IllegalIP;
                        break;
                    case GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.EnumLoginMessage.LicenceError: errMsg = Resources.UserLogin_ServerConfigError;
                        break;
                    case GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.EnumLoginMessage.NameError: errMsg = Resources.UserLogin_CheckUserName;
                        break;
                    case GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.EnumLoginMessage
                    .NewVersion: errMsg = Resources.UserLogin_IncorrectVersion;
                        break;
                    case GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.EnumLoginMessage.NotAllowMac: errMsg = Resources.UserLogin_MacError;
                        break;
                    case GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.EnumLoginMessage
                    .ServiceOver: errMsg = Resources.UserLogin_ServiceExpired;
                        break;
                    case GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.EnumLoginMessage
                    .UserTypeError: errMsg = Resources.UserLogin_UserTypeError;
                        break;
                    case GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.EnumLoginMessage
                    .OverFlow: errMsg = Resources.UserLoin_ExceedUserNumber;
                        break;
                    case GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.EnumLoginMessage.UnVerfied: errMsg = Resources.UserLogin_Unverified;
                        break;
                    case GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.EnumLoginMessage.Logined: errMsg = Resources.UserLogin_Logined;
                        break;
                    case GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.EnumLoginMessage
                    .ErrorLanguage: errMsg = Resources.UserLogin_NotSameLan;
                        break;
                    // errMsg gets a message even on success, so after a successful Login the
                    // caller sees this text in errMsg.
                    case GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.EnumLoginMessage.OK: errMsg = Resources.UserLogin_LoginIn;
                        return customer;
                    default: errMsg = Resources.UserLogin_SystemError;
                        break;
                }
            }
            catch (System.Net.WebException webException)
            {
                // Each catch logs twice, once through LogManage with a text trace listener and
                // once through Log.TxtErrorWirte, then sets a user message; all of them end at
                // return null.
                GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage log1 = new GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                log1.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity log = log1.CreateErrorLog("数据系统UI", "ZenvovelPluginHandle",
                    GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.Manage, GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.Normal,
                    webException.ToString(), string.Empty, "ZenvovelPluginHandle.innerLogin()插件登录异常：网络异常", string.Empty);
                log1.Wirte(log);

                Log.TxtErrorWirte("Login", "innerLogin", webException.ToString(), "网络异常", "");
                errMsg = Resources.UserLogin_FailConnectServer;
            }
            catch (System.InvalidOperationException invalidoperation)
            {
                GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage log1 = new GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                log1.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity log = log1.CreateErrorLog("数据系统UI", "ZenvovelPluginHandle",
                    GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.Manage, GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.Normal,
                    invalidoperation.ToString(), string.Empty, "ZenvovelPluginHandle.innerLogin()插件登录异常：无效的对象", string.Empty);
                log1.Wirte(log);

                Log.TxtErrorWirte("Login", "innerLogin", invalidoperation.ToString(), "无效的对象", "");
                // Reported to the user with the same connection-failure message as a WebException.
                errMsg = Resources.UserLogin_FailConnectServer;
            }
            catch (System.UnauthorizedAccessException unaurtherized)
            {
                GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage log1 = new GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                log1.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity log = log1.CreateErrorLog("数据系统UI", "ZenvovelPluginHandle",
                    GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.Manage, GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.Normal,
                    unaurtherized.ToString(), string.Empty, "ZenvovelPluginHandle.innerLogin()插件登录异常：文件访问被拒绝", string.Empty);
                log1.Wirte(log);

                Log.TxtErrorWirte("Login", "innerLogin", unaurtherized.ToString(), "文件访问被拒绝", "");
                errMsg = Resources.UserLogin_NoPermissionReadFile;
            }
            catch (System.IO.FileNotFoundException filenotfound)
            {
                GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage log1 = new GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                log1.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity log = log1.CreateErrorLog("数据系统UI", "ZenvovelPluginHandle",
                    GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.Manage, GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.Normal,
                    filenotfound.ToString(), string.Empty, "ZenvovelPluginHandle.innerLogin()插件登录异常：文件不存在", string.Empty);
                log1.Wirte(log);

                Log.TxtErrorWirte("Login", "innerLogin", filenotfound.ToString(), "文件不存在", "");
                errMsg = Resources.UserLogin_ReadFileError;
            }
            catch (System.IO.DirectoryNotFoundException directnotfound)
            {
                GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage log1 = new GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                log1.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity log = log1.CreateErrorLog("数据系统UI", "ZenvovelPluginHandle",
                    GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.Manage, GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.Normal,
                    directnotfound.ToString(), string.Empty, "ZenvovelPluginHandle.innerLogin()插件登录异常：找不到文件或者目录的一部分", string.Empty);
                log1.Wirte(log);

                Log.TxtErrorWirte("Login", "innerLogin", directnotfound.ToString(), "找不到文件或者目录的一部分", "");
                errMsg = Resources.UserLogin_ReadFileOrDisError;
            }
            catch (System.Exception ex)
            {
                GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage log1 = new GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                log1.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity log = log1.CreateErrorLog("数据系统UI", "ZenvovelPluginHandle",
                    GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.Manage, GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.Normal,
                    ex.ToString(), string.Empty, "ZenvovelPluginHandle.innerLogin()插件登录异常", string.Empty);
                log1.Wirte(log);

                Log.TxtErrorWirte("Login", "innerLogin", ex.ToString() + "--" + ex.StackTrace.ToString(), "登陆失败", "");
                errMsg = Resources.UserLogin_SystemError;
            }
            // Reached on every non-OK result and after every caught exception.
            return null;
        }

        /// <summary>
        /// 初始化系统变量配置
        /// </summary>
        private void SystemInitial()
        {
            // Any exception is logged and swallowed, so the login is not undone, but the steps
            // after the failing one are skipped.
            try
            {
                //初始化多语言的设置
                if (UserDataConfig.Instance.LanageType == 1)
                {
                    // Only when LanageType is 1 are the DevExpress editor, grid and bar localizers
                    // replaced; for any other value the active localizers stay as they are.
                    DevExpress.XtraEditors.Controls.Localizer.Active = new DevExpress.DevLocalizer.DevEditLocalizer();
                    DevExpress.XtraGrid.Localization.GridLocalizer.Active = new DevExpress.DevLocalizer.DevGridLocalizer();
                    DevExpress.XtraBars.Localization.BarLocalizer.Active = new DevExpress.DevLocalizer.DevBarLocalizer();
                }
                //----------
                SetStateProcess(); //设置状态栏进度
                // Each setting is first read into the config and then copied into
                // CDataQueryCommon's statics, so the Read call has to come before the property is
                // used.
                UserDataConfig.Instance.ReadPageSet();
                CDataQueryCommon.PageSize = UserDataConfig.Instance.PageSet;
                UserDataConfig.Instance.ReadNewDataFirst();
                // A stored 0 means newest data first; any other value turns it off.
                if (UserDataConfig.Instance.NewDataFirst == 0)
                {
                    CDataQueryCommon.NewDataFirst = true;
                }
                else
                {
                    CDataQueryCommon.NewDataFirst = false;
                }
                // The cache refresh runs last, after the paging and ordering settings are in
                // place.
                Cachehandle();
            }
            catch (Exception ex)
            {
                GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage log1 = new GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                log1.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity log = log1.CreateErrorLog("主窗体加载",
                    "FrmMain_Load", GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.Manage, GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.Normal,
                    ex.ToString(), string.Empty, "主窗体加载异常", string.Empty);
                log1.Wirte(log);
                // This second entry records a fixed text at warning level, not the exception.
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.FrmMain", "FrmMain_Load", EnumLogType.Manage, EnumLogLevel.Warning,
                    "OK", string.Empty, "主窗体加载异常", string.Empty);
            }
        }

        #region 主窗体StartMain使用的方法，用于设置状态栏中的进度条
        //设置状态栏进度条
        private void SetStateProcess()
        {
            // Replaces CMainProcessBar's static progress and status items with new DevExpress bar
            // items that are not attached to any bar.
            GTA.ZENVOVEL.UI.UClientUI.ProcessBar.CMainProcessBar.ProcessBarItem = new DevExpress.XtraBars.BarEditItem();
            GTA.ZENVOVEL.UI.UClientUI.ProcessBar.CMainProcessBar.StatusStateBar = new DevExpress.XtraBars.BarStaticItem();
        }
        #endregion

        //缓存处理，此处只进行了目录树的更新处理
        private void Cachehandle()
        {
            // The two integrated client types use the group cache check and download; every other
            // client type uses the tree and table cache check.
            int clienttype = UserDataConfig.Instance.GetClientType();
            if (clienttype == (int)FuncationType.OperationIntergrated || clienttype == (int)FuncationType.PersonIntergrated)
            {
                bool _isHasNewCache = false;
                bool _isHasNewCacheCustom = false;
                System.Data.DataSet tempDataSet1 = new System.Data.DataSet();
                // The empty DataSet made above is replaced by the out argument; the flags and data
                // set from the check go straight into the download.
                CCommonClassHandle.CheckGroupNewCache(ref _isHasNewCache, ref _isHasNewCacheCustom, out tempDataSet1);
                CCommonClassHandle.DownGroupNewCache(_isHasNewCache, _isHasNewCacheCustom, tempDataSet1);
            }
            else
            {
                string newTableCacheVersion = string.Empty;
                bool _isHasNewEntirTreeCache = false;
                string _newTreeVersion = string.Empty;
                // The download gets exactly the flag and the two version strings that the check
                // produced.
                CCommonClassHandle.CheckNewCache(out _isHasNewEntirTreeCache, out newTableCacheVersion, out _newTreeVersion);
                CCommonClassHandle.DownNewCache(_isHasNewEntirTreeCache, newTableCacheVersion, _newTreeVersion);
            }
            
        }

        #endregion

        #region 获取客户端版本ID
        /// <summary>
        /// 获取客户端版本ID
        /// </summary>
        /// <returns></returns>
        public int GetCTYPEID()
        {
            // Maps ClientEdition to the edition ID sent at login: 2 gives 1, 16 gives 6, 19 gives
            // 8, and any other value gives 0.
            int ctypeid = UserDataConfig.Instance.ClientEdition;
            if (ctypeid.Equals(2))
            {
                return 1;
            }
            else if (ctypeid.Equals(16))
            {
                return 6;
            }
            else if (ctypeid.Equals(19))
            {
                return 8;
            }
            else
            {
                return 0;
            }
        }
        #endregion
        /// <summary>
        /// 数据服务-调用自查询窗体入口
        /// </summary>
        /// <returns></returns>
        public bool StartSingleQuery(string ticket, out Form form, ref string errMsg)
        {
            // form stays null on every failure path.
            form = null;

            // A ticket is accepted only if it equals the Tick saved by the last successful Login;
            // with no UserInfo set, every ticket fails.
            if (UserDataConfig.Instance.UserInfo == null || ticket != UserDataConfig.Instance.UserInfo.Tick)
            {
                errMsg = "ticket is wrong!";
                return false;
            }

            // The form is created but not shown; the host decides how to display it.
            form = new DataMain();
            return true;
        }

        /// <summary>
        /// 数据服务-调用自定义查询窗体入口
        /// </summary>
        /// <returns></returns>
        public bool StartCustomQuery(string ticket, int i, out Form form, ref string errMsg)
        {
            form = null;

            if (UserDataConfig.Instance.UserInfo == null || ticket != UserDataConfig.Instance.UserInfo.Tick)
            {
                errMsg = "ticket is wrong!";
                return false;
            }

            // Finds the row in the first table of the menu data set whose MenuID equals i; the
            // first match wins.
            try
            {
                ///找到对象

                System.Data.DataSet inMenudt = new CGetService().GetTCM_UIMENU();
                CUSTOMQUERYBUTTON curCustomQueryButton = null;
                if (inMenudt != null && inMenudt.Tables.Count > 0)
                {

                    System.Data.DataView dv = inMenudt.Tables[0].DefaultView;


                    if (dv != null && dv.Count > 0)
                    {
                        for (int k = 0; k < dv.Count; k++)
                        {
                            // A DBNull or non-numeric MenuID makes Convert.ToInt32 throw, and the
                            // catch below turns that into errMsg.
                            if (Convert.ToInt32(dv[k].Row["MenuID"]) == i)
                            {
                                curCustomQueryButton = new CUSTOMQUERYBUTTON();
                                curCustomQueryButton.MenuRowData = dv[k].Row;
                                curCustomQueryButton.MenuPictureName = dv[k]["ICONSTR"].ToString();
                                break;
                            }
                        }
                    }
                }

                ///生成窗体
                if (curCustomQueryButton != null)
                {
                    CUSTOMQUERYBUTTON CustomQueryButton = new CUSTOMQUERYBUTTON();
                    CustomQueryButton = curCustomQueryButton;

                    System.Data.DataRow r = CustomQueryButton.MenuRowData;


                    // r comes from the matched row, so the null case falls to the last return
                    // false with errMsg unchanged.
                    if (r != null)/// 操作其他菜单都会生成自定义查询窗口
                    {

                        int clienttype = UserDataConfig.Instance.GetClientType();
                        // Integrated client types get CustomQueryMainUINew and all others get
                        // CustomQuery.CustomQueryMainUI; both receive the same title, icon name
                        // and tree IDs.
                        if (clienttype == (int)FuncationType.OperationIntergrated || clienttype == (int)FuncationType.PersonIntergrated)
                        {
                            // The title is looked up in Resources by the MLANGVALUE key, so a key
                            // with no resource entry gives a null title.
                            CustomQueryNew.CustomQueryMainUINew CustomQueryMainUI = new CustomQueryMainUINew(Resources.ResourceManager.GetString(r["MLANGVALUE"].ToString()), CustomQueryButton.MenuPictureName);
                            // CODETREEID and INDICATORSTREEID feed ModelTypeID and FieldTypeID; a
                            // DBNull in either throws and ends in the catch.
                            CustomQueryMainUI.ModelTypeID = Convert.ToInt32(r["CODETREEID"]);
                            CustomQueryMainUI.FieldTypeID = Convert.ToInt32(r["INDICATORSTREEID"]);
                            form = CustomQueryMainUI;
                            return true;
                        }
                        else
                        {
                            CustomQueryMainUI CustomQueryMainUI = new CustomQuery.CustomQueryMainUI(Resources.ResourceManager.GetString(r["MLANGVALUE"].ToString()), CustomQueryButton.MenuPictureName);
                            CustomQueryMainUI.ModelTypeID = Convert.ToInt32(r["CODETREEID"]);
                            CustomQueryMainUI.FieldTypeID = Convert.ToInt32(r["INDICATORSTREEID"]);
                            form = CustomQueryMainUI;
                            return true;

                        }
                    }
                }
                else
                {
                    // Reached when the menu data set is null or empty, or no row matches i.
                    errMsg = "找不到菜单栏缓存文件，生成窗体出错";
                    return false;
                }
            }
            catch (Exception ex)
            {

                GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage log1 = new GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                log1.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                // Unlike the login path, this log also attaches a database trace listener, so the
                // error is written through both listeners.
                log1.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.DbTraceListen());
                GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity log = log1.CreateErrorLog("菜单按钮对应事件",
                   "StartCustomQuery", GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.Manage, GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.Normal,
                   ex.ToString(), string.Empty, "菜单按钮对应事件异常", string.Empty);
                log1.Wirte(log);
                // The full exception text, stack trace included, is returned to the caller in
                // errMsg.
                errMsg = "自定义查询菜单按钮对应事件+" + ex.ToString();
                return false;
            }

            // Reached only when a matched row's MenuRowData is null.
            return false;
        }


     


    }
}
