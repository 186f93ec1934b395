/*
 * Starts the update wizard with global error logging and a UI culture taken from the client
 * config, and reaches the remote update web service only through reflection. ServiceProxy loads a
 * proxy assembly named in app settings and creates its service class. It then points the service
 * URL at a data server IP read from config, using the FMD server when the configured run process
 * is the FMD client. GTAClientUpdateService fetches version rows and fills the shared static login
 * name, user type and server version type. GetAndSaveFile writes one downloaded file under the
 * configured update folder and skips any path that falls outside it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using System.Security.Principal;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Net;
using System.IO;
using System.Reflection;
using System.Configuration;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.COMM.EntityClass;
using System.Data;
using GTA.ZENVOVEL.COMM.EntityClass.SystemUpdate;
using System.Web.Services.Protocols;
using Microsoft.Web.Services3;
using System.Net.NetworkInformation;
using GTA.ZENVOVEL.COMM.CommonClass.ConfigManage;
using EnumClass = GTA.ZENVOVEL.COMM.CommonClass.EnumClass;
using SoftUpdateTypeDataSet = GTA.ZENVOVEL.COMM.EntityClass.SoftUpdateTypeDataSet;

namespace GTA.ZENVOVEL.UI.UCUpdateUI
{
    static class Program
    {
        /// <summary>
        ///  应用程序的主入口点
        /// </summary>
        [STAThread]
        static void Main()
        {
            //全局异常捕获 
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // This handler logs connection failures and every other UI-thread exception.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            Application.ApplicationExit += new EventHandler(Application_ApplicationExit);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            UpdateHandle _UpdateHandle = new UpdateHandle();
            // A missing or non-numeric setting leaves languageType at 0, and that 0 is compared
            // like any other value; every value other than the English member selects Chinese.
            int.TryParse(_UpdateHandle.ReadConfig(EnumClass.ClientConfigEnmu.ClientLanguageType), out int languageType);
            if (languageType == ((int)EnumClass.SystemUpdateEnum.LanguageType.English))//如果配置文件中的语言类型是英文 那么就是英文 否则是中文
            {
                // The UI culture is set before the form is created, so resource strings read by
                // the wizard controls resolve for this culture.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
            }
            // Run blocks until the main form closes, and the exit handler then writes its log
            // entry.
            Application.Run(new SoftUpdateUI());
        }

        /// <summary>
        /// 应用程序异常退出处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            //这里进行异常退出的处理
            if (e.Exception != null && e.Exception is System.Net.WebException)
            {
                WebException we = e.Exception as WebException;
                // Only connection failures get special handling; other WebException statuses fall
                // through to the generic log below.
                if (we.Status == WebExceptionStatus.ConnectFailure)
                {
                    Log.TxtErrorWirte("Main", "Application_ApplicationExit", e.ToString(), "Can't Link Net", string.Empty);
                    // Returning here means a connection failure is written once, not also by the
                    // generic branch below.
                    return;
                }
            }
            // With this handler attached, Windows Forms does not show its default error dialog;
            // the exception is only logged and the message loop keeps running.
            if (e.Exception != null)
            {
                Log.TxtErrorWirte("Main", "Application_ThreadException", e.Exception.ToString(), "UI Thread Exception", string.Empty);
            }
        }

        /// <summary>
        ///退出时处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void Application_ApplicationExit(object sender, EventArgs e)
        {
            // This runs on every shutdown, normal or not, so each run ends with one entry under
            // this label.
            Log.TxtErrorWirte("Main", "Application_ApplicationExit", e.ToString(), "Application Abort", string.Empty);
        }

        /// <summary>
        ///系统异常入口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // This handler receives exceptions from threads other than the UI thread; logging here
            // does not stop the runtime from ending the process when the exception is terminating.
            Log.TxtErrorWirte("Main", "CurrentDomain_UnhandledException", e.ToString() + "/" + e.ExceptionObject.ToString(), "System Exception", string.Empty);
        }

    }

    /// <summary>
    /// 该类作用，为动态生成WebService类，为了解决不同中心下的WebService而编写
    /// </summary>
    public class ServiceProxy
    {
        /// <summary>
        /// The sentinel int.MaxValue means the server version type has not been fetched yet;
        /// GTAClientUpdateService overwrites it, and the value is shared by every ServiceProxy
        /// instance.
        /// </summary>
        public static int serverVersionType = int.MaxValue;//设置为最大值 代表没有取到
        /// <summary>
        /// Same sentinel for the user type, which is requested only when a login name is
        /// configured, so with an empty login name it keeps its previous value.
        /// </summary>
        public static int userType = int.MaxValue;//设置为最大值 代表没有取到
        /// <summary>
        /// Holds the login name read by the last GTAClientUpdateService call, taken from the FMD
        /// key or the normal key depending on the run process.
        /// </summary>
        public static string loginName = string.Empty;
        /// <summary>
        /// 反射创建实体类 注意此方法不支持已经增减Web引用后的对象创建调用。
        /// </summary>
        private object ReflectionType(string _Assembly, string _Type)
        {
            // Loads the assembly by name and invokes the public parameterless constructor; if the
            // type or that constructor is absent, the null result fails with a
            // NullReferenceException.
            Assembly _Proxy = Assembly.Load(_Assembly);
            Type _ClassType;
            _ClassType = _Proxy.GetType(_Type);
            ConstructorInfo _ConstructorInfo = _ClassType.GetConstructor(new System.Type[0]);
            object _ClassParam = _ConstructorInfo.Invoke(new object[0]);
            return _ClassParam;
        }

        /// <summary>
        /// 创建WebService的方法 注意此方法有引用DLL行为。
        /// </summary>
        /// <param name="_Assembly">Dll程序集</param>
        /// <param name="_Type">类型名</param>
        /// <returns>WebService代理类实例</returns>
        private object CreateService(string _Assembly, string _Type)
        {
            // Unlike ReflectionType, the instance comes from CreateWebService, so its URL already
            // points at the configured server.
            Assembly _Proxy = Assembly.Load(_Assembly);
            Type _ClassType = _Proxy.GetType(_Type);
            object _Service = ServiceProxy.CreateWebService(_ClassType);
            return _Service;
        }

        /// <summary>
        /// 创建WebService代理类
        /// </summary>
        /// <param name="webServiceType"></param>
        /// <returns></returns>
        public static object CreateWebService(Type webServiceType)
        {
            //创建Web服务器代理类
            object webService = webServiceType.Assembly.CreateInstance(webServiceType.FullName);
            //动态取得远程服务器IP
            string remoteServer = string.Empty;
            // The config file name comes from app settings and is joined to the path from
            // GetApplicationPath(2); GTAClientUpdateService repeats the same lookup.
            string appPath = System.IO.Path.Combine(UtilityClass.GetApplicationPath(2), ConfigurationManager.AppSettings[EnumClass.SystemUpdateConfigEnum.Config]);
            ConfigXml _ConfigXml = new ConfigXml(appPath);
            string updateType = _ConfigXml.GetTypeVaule(EnumClass.ClientConfigEnmu.RunProcess);
            //根据更新类型更改WEB服务引用的IP地址
            if (string.Compare(updateType, EnumClass.ClientConfigEnmu.ClientFMD, StringComparison.OrdinalIgnoreCase) == 0)
            {
                remoteServer = new UpdateHandle().ReadConfig(EnumClass.ClientConfigEnmu.FmdDataServerIP);
            }
            else
            {
                remoteServer = new UpdateHandle().ReadConfig(EnumClass.ClientConfigEnmu.DataServerIP);
            }
            //强制动态使用当前服务器IP地址//动态设置服务器
            if (webService is SoapHttpClientProtocol)
            {
                SoapHttpClientProtocol protocol = (SoapHttpClientProtocol)webService;
                Uri u = new Uri(protocol.Url);
                protocol.Url = string.Format("{0}://{1}{2}", u.Scheme, remoteServer, u.AbsolutePath);
            }
            if (webService is WebServicesClientProtocol)
            {
                WebServicesClientProtocol protocol = (WebServicesClientProtocol)webService;
                Uri u = new Uri(protocol.Url);
                protocol.Url = string.Format("{0}://{1}{2}", u.Scheme, remoteServer, u.AbsolutePath);
                // WSE proxies also get the largest possible timeout and the named ClientPolicy
                // policy.
                protocol.Timeout = int.MaxValue;
                protocol.SetPolicy("ClientPolicy");  //设置相关的Policy
            }
            return webService;
        }

        /// <summary>
        /// 为WebService设置服务器IP
        /// </summary>
        /// <param name="host"></param>
        /// <param name="service"></param>
        /// <returns></returns>
        public string SetService(string host, string service)
        {
            string tst = service.Remove(0, 7);
            int index = tst.IndexOf('/');
            string oldHost = service.Substring(7, index);
            // Replace changes every occurrence of oldHost in the whole string, not only the
            // authority part.
            string wbstr = service.Replace(oldHost, host);
            return wbstr;
        }

        /// <summary>
        /// 取得远程代码生成的代理类名
        /// </summary>
        /// <returns></returns>
        public string GetProxyClassName()
        {
            try
            {
                // The value serves both as the assembly name to load and as the namespace prefix
                // of the proxy types; a missing or empty setting falls back to the built-in name.
                string proxyClass = ConfigurationManager.AppSettings["ProxyClass"];
                if (string.IsNullOrEmpty(proxyClass))
                {
                    proxyClass = "GTA.ZENVOVEL.SERVICE.RalleMex";
                }
                return proxyClass;
            }
            catch (Exception ex)
            {
                //捕捉异常
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.UpdateHandle", "GetProxyClassName", ex.ToString() + " _ex.StackTrace" + ex.StackTrace.ToString(), "软件更新", "下载保存文件");
                // A configuration read error is logged and the same fallback is returned, so
                // callers always get a non-empty name.
                return "GTA.ZENVOVEL.SERVICE.RalleMex";
            }
        }

        /// <summary>
        /// 获取客户端版本信息服务
        /// </summary>
        /// <param name="_ECClientVersion"></param>
        /// <returns></returns>
        public SoftUpdateTypeDataSet.DsSoftSysUpdate GTAClientUpdateService(GTA.ZENVOVEL.COMM.EntityClass.SoftUpdate.ECClientUpdate _ECClientVersion)
        {
            //创建Web服务代理类实例
            string proxyClass = GetProxyClassName();
            // Each type name is the proxy prefix followed by the fixed GTAClientUpdateService
            // namespace and class names.
            string proxyParamClass = proxyClass + ".GTAClientUpdateService.ECClientUpdate";
            string proxyServiceClass = proxyClass + ".GTAClientUpdateService.GTAClientUpdateService";
            string proxyReturnClass = proxyClass + ".GTAClientUpdateService.DsSoftSysUpdate";

            Assembly proxyService = Assembly.Load(proxyClass);
            Type classType = proxyService.GetType(proxyServiceClass);
            object myservice = CreateWebService(classType);
            object ClassParam = ReflectionType(proxyClass, proxyParamClass);
            object ClassReturn = ReflectionType(proxyClass, proxyReturnClass);
            // Copies the local entity's values onto the proxy's own parameter class, which is the
            // type the web method accepts.
            UtilityClass.CopyEntityFieldToProperty(_ECClientVersion, ClassParam);

            MethodInfo GetClientVersion = classType.GetMethod("GetClientVersion");
            //调用具体的Web服务的方法并获取其返回值
            ClassReturn = GetClientVersion.Invoke(myservice, new object[] { ClassParam });
            string appPath = string.Empty;
            ConfigXml _ConfigXml = null;
            string updateType = string.Empty;
            try
            {
                appPath = System.IO.Path.Combine(UtilityClass.GetApplicationPath(2), ConfigurationManager.AppSettings[EnumClass.SystemUpdateConfigEnum.Config]);
                _ConfigXml = new ConfigXml(appPath);
                updateType = _ConfigXml.GetTypeVaule(EnumClass.ClientConfigEnmu.RunProcess);
                if (string.Compare(updateType, EnumClass.ClientConfigEnmu.ClientFMD, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    loginName = new UpdateHandle().ReadConfig(EnumClass.ClientConfigEnmu.FmdLoginName);
                }
                else
                {
                    loginName = new UpdateHandle().ReadConfig(EnumClass.ClientConfigEnmu.LoginName);
                }
                //只有登录名不为空的情况下才取检验登录登录者类型
                if (!String.IsNullOrEmpty(loginName))
                {
                    MethodInfo GetUserTypeByLogin = classType.GetMethod("GetUserTypeByLogin");
                    //调用具体的Web服务的方法的到用户类型
                    userType = Convert.ToInt32(GetUserTypeByLogin.Invoke(myservice, new object[] { loginName }));
                }
                //获取服务端版本类型 更新时需要和它进行比较 确定 下载的是支持该单位的客户端类型的补丁和最新版本
                MethodInfo GetServerVersionType = classType.GetMethod("GetServerVersionType");
                //调用具体的Web服务的方法得到服务端版本类型
                serverVersionType = Convert.ToInt32(GetServerVersionType.Invoke(myservice, new object[] { }));
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.UpdateHandle", "GTAClientUpdateService", ex.ToString(), "软件更新", "通过本地信息取得远程服务器上的版本信息");
            }
            var _ClientVersionDataSet = new SoftUpdateTypeDataSet.DsSoftSysUpdate();
            // Copies only the CLIENTVERSION table, matched by name, from the proxy's DataSet into
            // a local typed set; if the result is not a DataSet or lacks that table, this throws.
            _ClientVersionDataSet.CLIENTVERSION.Merge(((DataSet)ClassReturn).Tables[_ClientVersionDataSet.CLIENTVERSION.TableName].Copy());
            return _ClientVersionDataSet;
        }
        /// <summary>
        /// 客户端下载保存文件夹
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="dir"></param>
        public void GetAndSaveFile(string fileName, string dir)
        {
            try
            {
                //创建Web服务代理类实例
                string proxyClass = GetProxyClassName();
                string proxyServiceClass = proxyClass + ".GTAClientUpdateService.GTAClientUpdateService";
                string proxyReturnClass = proxyClass + ".GTAClientUpdateService.GetFileResponse";
                Assembly proxyService = Assembly.Load(proxyClass);
                Type classType = proxyService.GetType(proxyServiceClass);
                object myservice = CreateWebService(classType);
                object ClassReturn = ReflectionType(proxyClass, proxyReturnClass);
                MethodInfo GetFile = classType.GetMethod("GetFile");
                PropertyInfo fileDataProperty;
                object fileInfoValue;
                byte[] fileContents;
                GetFileResponse _GetFileResponse;
                string savePath = string.Empty;
                string saveFilePath;
                //调用服务并获得文件文件
                ClassReturn = GetFile.Invoke(myservice, new object[] { fileName, dir });
                // The file bytes are read from the response's fileData property by reflection; a
                // null value means nothing is written and the method returns without error.
                fileDataProperty = ClassReturn.GetType().GetProperty("fileData");
                fileInfoValue = fileDataProperty.GetValue(ClassReturn, null);
                if (fileInfoValue != null)
                {
                    fileContents = (byte[])fileInfoValue;
                    _GetFileResponse = new GetFileResponse();
                    UtilityClass.CopyEntityFieldToProperty(ClassReturn, _GetFileResponse);
                    if (_GetFileResponse == null) return;
                    // The file goes to updateRoot/dir/fileName, where the root is the configured
                    // update path under GetApplicationPath(2); forward slashes in the final path
                    // become backslashes.
                    string updateRoot = Path.Combine(UtilityClass.GetApplicationPath(2), new UpdateHandle().ReadConfig(EnumClass.ClientConfigEnmu.ClientUpdateSystemPath));
                    savePath = Path.Combine(updateRoot, dir);
                    saveFilePath = Path.Combine(savePath, fileName).Replace('/', '\\');
                    // Both the folder and the file must resolve inside updateRoot; a dir or
                    // fileName such as ..\..\x resolves outside it, and the file is skipped
                    // without any error.
                    if (!IsWithinFolder(updateRoot, savePath) || !IsWithinFolder(updateRoot, saveFilePath))
                    {
                        return;
                    }
                    if (!Directory.Exists(savePath))
                    {
                        Directory.CreateDirectory(savePath);
                    }
                    if (File.Exists(saveFilePath))
                    {
                        File.Delete(saveFilePath);
                    }
                    File.WriteAllBytes(saveFilePath, fileContents);
                }
            }
            catch (Exception ex)
            {
                //捕捉异常
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.UpdateHandle", "GetAndSaveFile", ex.ToString() + " _ex.StackTrace" + ex.StackTrace.ToString(), "软件更新", "下载保存文件");
                // Errors are logged with the stack trace and then rethrown unchanged to the
                // caller.
                throw;
            }
        }

        /// <summary>
        /// 判断路径是否位于指定文件夹之内
        /// </summary>
        private static bool IsWithinFolder(string folder, string path)
        {
            char[] separators = new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
            string root = Path.GetFullPath(folder).TrimEnd(separators) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path).TrimEnd(separators) + Path.DirectorySeparatorChar;
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 将源实体类中的属性值聚拢至目标实体类成员变量
        /// </summary>
        /// <param name="entityFrom"></param>
        /// <param name="entityTo"></param>
        public static void CopyEntityPropertyToField(object entityFrom, object entityTo)
        {

            // A null on either side makes the call do nothing.
            if (entityFrom == null || entityTo == null)
            {
                return;
            }
            Type entityFromType = entityFrom.GetType();
            Type entityToType = entityTo.GetType();
            PropertyInfo[] entityFromProperty = entityFromType.GetProperties();
            foreach (PropertyInfo item in entityFromProperty)
            {
                FieldInfo field = null;
                // The fileData property maps to a FileContents field; every other property maps to
                // a public field of the same name.
                if (item.Name == "fileData")
                {
                    field = entityToType.GetField("FileContents");
                }
                else
                {
                    field = entityToType.GetField(item.Name);
                }

                // Array fields are never set, and a value is copied only when it is non-null and
                // either a value type or exactly the field's type; any other value is skipped
                // rather than assigned.
                if (field != null && !field.FieldType.IsArray)
                {
                    object value = item.GetValue(entityFrom, null);
                    if (value != null && (value.GetType().IsValueType || value.GetType().Equals(field.FieldType)))
                    {
                        field.SetValue(entityTo, value);
                    }
                }
            }
        }

    }
}
