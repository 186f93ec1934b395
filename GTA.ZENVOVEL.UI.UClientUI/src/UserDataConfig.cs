/*
 * Holds the client's per-user settings in one shared instance: login details, data server and
 * proxy settings, paging, language, edition and response time. Values are read from and written to
 * a ConfigXml file whose path depends on the static softType, and changing softType swaps in a new
 * ConfigXml for another file. Instance properties are plain fields, so they change on disk only
 * when a Save method runs and are filled only by a Read or Load method or by a lazy getter.
 * CreateWebService builds SOAP or WSE client proxies that point at the selected server and use the
 * stored proxy and login token, and ReadClientResponseTime uses it to fetch a value from the
 * server and cache it in the config file.
 */
using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;

using System.Net;
using GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService;
using System.Web.Services.Protocols;

using GTA.ZENVOVEL.COMM.CommonClass.ConfigManage;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.COMM.CommonClass.EnumClass;

namespace GTA.ZENVOVEL.UI.UClientUI
{
    internal class UserDataConfig
    {
        #region constructor
        /// <summary>
        /// The constructor is private, so the static Instance field is the only object of this
        /// class and all callers share its fields.
        /// </summary>
        private UserDataConfig()
        {

        }
        #endregion
        #region Instance

        static public UserDataConfig Instance = new UserDataConfig();

        #endregion
        #region 共用的config文件
        private static ConfigXml _configXml = null;
        /// <summary>
        /// Static initializers run in text order, so m_softType has not been assigned yet here and
        /// still holds its default 0, which is SoftType.Normal, the same value its own initializer
        /// gives it.
        /// </summary>
        static private string m_applicationPath = Path.Combine(GetApplicationPath(), ConfigurationManager.AppSettings[SystemUpdateConfigEnum.Config]);
        static public ConfigXml configXml
        {
            get
            {
                // ConfigXml is created on first access and reused after that; the softType setter
                // replaces it when the file path changes.
                if (_configXml == null)
                {
                    _configXml = new ConfigXml(m_applicationPath);
                }
                return _configXml;
            }

        }
        #endregion
        #region 用户信息
        /// <summary>
        /// 当前用户信息
        /// </summary>
        private GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.Customer m_user;
        /// <summary>
        /// 登陆名
        /// </summary>
        private string m_loginName;
        /// <summary>
        /// 密码
        /// </summary>
        private string m_password;
        /// <summary>
        /// 是否保存密码
        /// </summary>
        private bool m_rememberPassword;

        public Customer UserInfo
        {
            get { return m_user; }
            set { m_user = value; }
        }
        public string LoginName
        {
            get { return m_loginName; }
            set { m_loginName = value; }
        }
        /// <summary>
        /// The backing field m_SoftEdition is declared further down and reaches the config file
        /// only through SaveClientType.
        /// </summary>
        public string SoftEdition
        {
            get { return m_SoftEdition; }
            set { m_SoftEdition = value; }
        }
        public string Password
        {
            get { return m_password; }
            set { m_password = value; }
        }
        public bool RememberPassword
        {
            get { return m_rememberPassword; }
            set { m_rememberPassword = value; }
        }
        #endregion
        #region 服务器信息
        /// <summary>
        /// 数据库服务器IP地址
        /// </summary>
        private string m_serverIP;
        /// <summary>
        /// 数据库服务器名称
        /// </summary>
        private string m_serverName;
        /// <summary>
        /// 是否使用代理
        /// </summary>
        private bool m_proxyType;
        /// <summary>
        /// 代理服务器IP地址
        /// </summary>
        private string m_proxyServerIP;
        /// <summary>
        /// 代理服务器端口
        /// </summary>
        private int m_proxyServerPort;
        /// <summary>
        /// 代理服务器用户名
        /// </summary>
        private string m_proxyUserName;
        /// <summary>
        /// 代理服务器密码
        /// </summary>
        private string m_proxyPassword;

        public string DataServerIP
        {
            get { return m_serverIP; }
            set { m_serverIP = value; }
        }
        public string DataServerName
        {
            get { return m_serverName; }
            set { m_serverName = value; }
        }
        public bool ProxyType
        {
            get { return m_proxyType; }
            set { m_proxyType = value; }
        }
        public string ProxyServerIP
        {
            get { return m_proxyServerIP; }
            set { m_proxyServerIP = value; }
        }
        public int ProxyServerPort
        {
            get { return m_proxyServerPort; }
            set { m_proxyServerPort = value; }
        }
        public string ProxyUserName
        {
            get { return m_proxyUserName; }
            set { m_proxyUserName = value; }
        }
        public string ProxyPassword
        {
            get { return m_proxyPassword; }
            set { m_proxyPassword = value; }
        }


        #endregion

        #region 客户端响应时间
        private string m_clientResponseTime;
        private int m_clientEdition;

        /// <summary>
        /// Read-only; the value is set only by ReadClientResponseTime or SaveClientResponseTime.
        /// </summary>
        public string ClientResponseTime
        {
            get { return m_clientResponseTime; }
        }

        public int ClientEdition
        {
            get
            {
                // 0 means not yet loaded, so a stored value of 0 is read again on every call; a
                // missing or non-numeric entry falls back to 3 and is not written back.
                if (m_clientEdition == 0)
                {
                    try
                    {
                        m_clientEdition = int.Parse(configXml.GetTypeVaule(ClientConfigEnmu.SoftEdition));
                    }
                    catch
                    {
                        m_clientEdition = 3;
                    }
                }
                return m_clientEdition;
            }
        }
        #endregion
        #region 使用的软件类型
        static private SoftType m_softType = SoftType.Normal;

        public enum SoftType
        {
            Normal = 0,
            IsFP = 1

        }
        public static SoftType softType
        {
            get
            {
                return m_softType;
            }
            // Only the static path and ConfigXml are switched; values already loaded into Instance
            // fields stay until they are read again from the new file.
            set
            {
                m_softType = value;
                //设置配置文件的路径
                m_applicationPath = Path.Combine(GetApplicationPath(), ConfigurationManager.AppSettings[SystemUpdateConfigEnum.Config]);
                //设置新配置文件
                _configXml = new ConfigXml(m_applicationPath);
            }
        }
        #endregion



        #region 方法
        private int m_PageSet;
        private int m_NewDataFirst;
        private int m_LanageType;

        /// <summary>
        /// 分页设置
        /// </summary>
        public int PageSet
        {
            get { return m_PageSet; }
            set { m_PageSet = value; }
        }
        /// <summary>
        /// 最新数据优先
        /// </summary>
        public int NewDataFirst
        {
            get { return m_NewDataFirst; }
            set { m_NewDataFirst = value; }
        }
        /// <summary>
        /// 用户语言版本类型
        /// </summary>
        public int LanageType
        {
            get
            {
                // 0 means not yet read, and ReadLanageType then sets 1 or the stored number.
                if (m_LanageType == 0)
                {
                    ReadLanageType();
                }
                return m_LanageType;
            }
            set { m_LanageType = value; }
        }
        public bool SavePageSet()
        {
            try
            {
                configXml.SetTypeVaule("PageSet", Convert.ToString(m_PageSet));
                return true;
            }
            catch
            {
                return false;
            }
        }
        public bool ReadPageSet()
        {
            try
            {
                // A value that cannot be converted throws, and the method returns false with
                // m_PageSet unchanged.
                m_PageSet = Convert.ToInt32(configXml.GetTypeVaule("PageSet"));
                return true;
            }
            catch
            {
                return false;
            }
        }
        public bool SaveNewDataFirst()
        {
            try
            {


                configXml.SetTypeVaule(ClientConfigEnmu.NewDataFirst, Convert.ToString(m_NewDataFirst));
                return true;
            }
            catch
            {
                return false;
            }
        }
        public bool ReadNewDataFirst()
        {
            try
            {
                string _NewDataFirst = configXml.GetTypeVaule(ClientConfigEnmu.NewDataFirst);
                // An empty entry defaults to 1, while a non-numeric one returns false and leaves
                // m_NewDataFirst as it was.
                if (_NewDataFirst == string.Empty)
                {
                    m_NewDataFirst = 1;
                }
                else
                {
                    m_NewDataFirst = Convert.ToInt32(_NewDataFirst);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        public bool ReadLanageType()
        {
            try
            {
                m_LanageType = Convert.ToInt32(configXml.GetTypeVaule(ClientConfigEnmu.ClientLanguageType));
                return true;
            }
            catch
            {
                // On a bad or missing entry, language 1 is used and also written to the file so
                // later reads succeed.
                m_LanageType = 1;
                configXml.SetTypeVaule(ClientConfigEnmu.ClientLanguageType, "1");
                return false;
            }
        }
        #endregion

        /// <summary>
        /// 获取客户端版本类型
        /// </summary>
        /// <returns></returns>
        public int GetClientType()
        {
            try
            {
                // Reads through a new ConfigXml on the current path instead of the cached one,
                // returning 0 when the entry is missing or not a number.
                ConfigXml myconfigXml = new ConfigXml(m_applicationPath);
                return int.Parse(myconfigXml.GetTypeVaule(ClientConfigEnmu.SoftEdition));
            }
            catch
            {
                return 0;
            }
        }
        public bool SaveClientType()
        {
            try
            {
                // Writes whatever SoftEdition holds, including null if it was never set.
                configXml.SetTypeVaule(ClientConfigEnmu.SoftEdition, m_SoftEdition);
                return true;
            }
            catch
            {
                return false;
            }
        }

        #region 保存,读取用户信息
        /// <summary>
        /// 当前软件的版本
        /// </summary>
        private string m_SoftEdition;
        /// <summary>
        /// 保存用户信息
        /// </summary>
        public bool SaveUserInfo()
        {
            // There is no catch here, so an exception from ConfigXml reaches the caller, and the
            // method otherwise always returns true.
            configXml.SetTypeVaule(ClientConfigEnmu.RememberPassword, m_rememberPassword.ToString());
            configXml.SetTypeVaule(ClientConfigEnmu.LoginName, m_loginName);
            // When the password is not remembered, an empty string replaces any stored password so
            // it does not survive in the file.
            if (m_rememberPassword)
            {
                configXml.SetTypeVaule(ClientConfigEnmu.Password, m_password);
            }
            else
            {
                configXml.SetTypeVaule(ClientConfigEnmu.Password, string.Empty);
            }
            return true;
        }
        /// <summary>
        /// 加载用户信息
        /// </summary>
        public bool ReadUserInfo()
        {
            try
            {
                if (File.Exists(m_applicationPath))
                {
                    string rememberPassword = configXml.GetTypeVaule(ClientConfigEnmu.RememberPassword);
                    // An empty entry leaves m_rememberPassword at its current value, which is
                    // false unless it was set earlier.
                    if (rememberPassword != string.Empty)
                    {
                        m_rememberPassword = Convert.ToBoolean(rememberPassword);
                    }
                    // Login name and password are loaded only when the password is remembered;
                    // false here also means they were not read.
                    if (m_rememberPassword == false)
                    {
                        return false;
                    }
                    m_loginName = configXml.GetTypeVaule(ClientConfigEnmu.LoginName);
                    m_password = configXml.GetTypeVaule(ClientConfigEnmu.Password);
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region 服务器配置文件
        /// <summary>
        /// 加载数据服务器设置
        /// </summary>
        public bool LoadServerSetting()
        {
            m_serverIP = configXml.GetTypeVaule(ClientConfigEnmu.DataServerIP);
            m_serverName = configXml.GetTypeVaule(ClientConfigEnmu.DataServerName);
            string proxyType = configXml.GetTypeVaule(ClientConfigEnmu.ProxyType);
            // Proxy values are read only when ProxyType is stored and true; otherwise the proxy
            // fields keep their earlier values, and a non-boolean entry throws to the caller.
            if (string.Empty != proxyType)
            {
                m_proxyType = Convert.ToBoolean(proxyType);
                if (m_proxyType)
                {
                    m_proxyServerIP = configXml.GetTypeVaule(ClientConfigEnmu.ProxyServerIP);
                    string proxyServerPort = configXml.GetTypeVaule(ClientConfigEnmu.ProxyServerPort);
                    if (proxyServerPort != string.Empty)
                    {
                        m_proxyServerPort = Convert.ToInt32(proxyServerPort);
                    }
                    m_proxyUserName = configXml.GetTypeVaule(ClientConfigEnmu.ProxyUserName);
                    m_proxyPassword = configXml.GetTypeVaule(ClientConfigEnmu.ProxyPassword);
                }

            }
            // Success means only that a server IP is present; the server name and proxy settings
            // may still be empty.
            if (string.IsNullOrEmpty(m_serverIP))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 保存服务器配置文件
        /// </summary>
        /// <returns></returns>
        public bool SaveServerSetting()
        {
            configXml.SetTypeVaule(ClientConfigEnmu.DataServerIP, m_serverIP);
            configXml.SetTypeVaule(ClientConfigEnmu.DataServerName, m_serverName);
            configXml.SetTypeVaule(ClientConfigEnmu.ProxyType, m_proxyType.ToString());
            // Proxy entries are written only while the proxy is enabled, so turning it off leaves
            // the old proxy values in the file.
            if (m_proxyType)
            {
                configXml.SetTypeVaule(ClientConfigEnmu.ProxyServerIP, m_proxyServerIP);
                configXml.SetTypeVaule(ClientConfigEnmu.ProxyServerPort, m_proxyServerPort.ToString());
                configXml.SetTypeVaule(ClientConfigEnmu.ProxyUserName, m_proxyUserName);
                configXml.SetTypeVaule(ClientConfigEnmu.ProxyPassword, m_proxyPassword);
            }

            return true;
        }




        #endregion
        #region Private Method
        /// <summary>
        /// 当前选择的服务器地址
        /// </summary>
        public static string m_selectServer = string.Empty;

        /// <summary>
        /// 选择服务器时进行设置
        /// </summary>
        public bool ReadClientResponseTime()
        {
            // Asks the server for the response time first and caches it in the config file, then
            // reads it back; if the server call fails, SaveClientResponseTime only logs it, and
            // the value already in the file is used.
            try
            {
                if (File.Exists(m_applicationPath))
                {
                    SaveClientResponseTime();
                    m_clientResponseTime = configXml.GetTypeVaule(ClientConfigEnmu.ClientResponseTime);
                    return true;
                }
                else
                {
                    Log.WriteErrorLog("UserDataConfig", "ReadClientResponseTime", SERVICE.RalleMex.LogWriteService.EnumLogType.SetOp,
                        SERVICE.RalleMex.LogWriteService.EnumLogLevel.Middle,
                         "", "", "读取配置文件失败", "");
                    return false;
                }

            }
            catch (Exception ex)
            {
                Log.WriteErrorLog("UserDataConfig", "ReadClientResponseTime", SERVICE.RalleMex.LogWriteService.EnumLogType.SetOp,
                        SERVICE.RalleMex.LogWriteService.EnumLogLevel.Middle,
                         ex.Message, ex.Source, "读取用户响应时间失败", "");
                return false;
            }

        }


        private void SaveClientResponseTime()
        {
            try
            {
                // The proxy is built through CreateWebService, so it already points at the
                // selected server and carries the proxy settings.
                UserLoginService soap = (UserLoginService)CreateWebService(typeof(UserLoginService));
                this.m_clientResponseTime = soap.GetUserResponseTime();
                configXml.SetTypeVaule(ClientConfigEnmu.ClientResponseTime, this.m_clientResponseTime);
            }
            catch (Exception ex)
            {
                Log.WriteErrorLog("UserDataConfig", "SaveClientResponseTime", SERVICE.RalleMex.LogWriteService.EnumLogType.SetOp,
                        SERVICE.RalleMex.LogWriteService.EnumLogLevel.Middle,
                         ex.Message, ex.Source, "获取服务端的用户响应时间并保存失败", "");
            }

        }

        /// <summary>
        /// 静态的创建WebServices
        /// </summary>
        /// <param name="webServiceType"></param>
        /// <returns></returns>
        public static object CreateWebService(Type webServiceType)
        {
            //原类的实例
            object webServices = webServiceType.Assembly.CreateInstance(webServiceType.FullName);

            // The static m_selectServer overrides the stored DataServerIP; it is filled from
            // DataServerIP only while it is empty, and after that it changes only through
            // SetSelectServer or a direct assignment.
            UserDataConfig Userdata = UserDataConfig.Instance;

            //当前选择的服务器地址
            if (string.IsNullOrEmpty(m_selectServer))
            {
                m_selectServer = Userdata.DataServerIP;
            }

            //普通SOAP类型的Web服务
            if (webServices is System.Web.Services.Protocols.SoapHttpClientProtocol)
            {
                SoapHttpClientProtocol tConvert = webServices as SoapHttpClientProtocol;

                Uri url = new Uri(tConvert.Url);
                tConvert.Url = string.Format("{0}://{1}{2}", url.Scheme, m_selectServer, url.AbsolutePath);

                //如果服务类型是代理服务器方式
                if (Userdata.ProxyType)
                {
                    // Proxy host, port and credentials come from the values last loaded or set on
                    // Instance, so LoadServerSetting should run first.
                    WebProxy proxy = new WebProxy(Userdata.ProxyServerIP, Userdata.ProxyServerPort);
                    proxy.Credentials = new NetworkCredential(Userdata.ProxyUserName, Userdata.ProxyPassword);
                    tConvert.Proxy = proxy;
                }
            }

            //WSE类型的Web服务
            if (webServices is Microsoft.Web.Services3.WebServicesClientProtocol)
            {
                Microsoft.Web.Services3.WebServicesClientProtocol tConvert = webServices as Microsoft.Web.Services3.WebServicesClientProtocol;

                Uri url = new Uri(tConvert.Url);
                tConvert.Url = string.Format("{0}://{1}{2}", url.Scheme, m_selectServer, url.AbsolutePath);

                //获得安全验证对象
                Microsoft.Web.Services3.Security.Tokens.UsernameToken lClientCredential = null;
                // UserInfo must already hold the logged-in customer, because its LOGIN and Tick
                // become the username token sent with every WSE call.
                string login = Userdata.UserInfo.LOGIN;
                string tick = Userdata.UserInfo.Tick;
                lClientCredential = new Microsoft.Web.Services3.Security.Tokens.UsernameToken(login, tick);
                tConvert.SetClientCredential<Microsoft.Web.Services3.Security.Tokens.UsernameToken>(lClientCredential);

                //不做时间限制
                tConvert.Timeout = Int32.MaxValue;

                //设置加密解密策略
                tConvert.SetPolicy("ClientPolicy");
            }

            return webServices;
        }
        /// <summary>
        /// 设置当前选择的服务器地址
        /// </summary>
        public void SetSelectServer()
        {
            // Overwrites the static server choice with the current DataServerIP, so web services
            // created afterwards target it.
            m_selectServer = DataServerIP;
        }

        #endregion

        #region CSMAR新增的方法

        /// <summary>
        /// 获取登陆后的生成的config文件
        /// </summary>
        /// <returns></returns>
        public static string GetApplicationPath()
        {
            // Resolves the path for the current static softType, so the result changes whenever
            // the setter assigns a new type.
            return GetApplicationPath(softType);
        }
        private static string GetApplicationPath(SoftType _SoftType)
        {
            // FP mode uses the FP base path joined with the PluginConfig app setting, and Normal
            // mode uses the Sql base path alone; any other value yields an empty string.
            if (_SoftType.Equals(SoftType.IsFP))
            {
                return Path.Combine(UtilityClass.GetApplicationPath((int)SystemUpdateMode.FP), ConfigurationManager.AppSettings["PluginConfig"]);
            }
            else if (_SoftType.Equals(SoftType.Normal))
            {
                return UtilityClass.GetApplicationPath((int)SystemUpdateMode.Sql);
            }
            return string.Empty;
        }
        #endregion
    }
}
