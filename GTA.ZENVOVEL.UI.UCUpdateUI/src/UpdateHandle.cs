/*
 * Checks for, downloads and installs client update packages, and keeps the server and product
 * lists in the executable's config file. GetRemoteFileList starts GetRemoteFileThread on a
 * background thread and waits on m_Done, which either the thread or a timer signals; the thread
 * stores the service's package rows in versionManage and writes them to a temp XML file that
 * GetLoacalFileList later reads back through ReadVersionManageXml. UpdateFile unzips a downloaded
 * package next to itself, copies its content over the client folder while keeping a backup,
 * restores from that backup if a step fails, and then records the new version and edition through
 * SetConfig. ReadConfig and SetConfig open the update config file named in appSettings on every
 * call, and GetServerList, SetServerList and GetProductList edit child elements of appSettings
 * entries directly.
 */
using System;
using System.Data;
using System.Collections;
using System.Xml;
using System.Xml.Xsl;
using System.IO;
using System.Net.NetworkInformation;
using System.Threading;
using System.Configuration;
using System.Windows.Forms;
using GTA.ZENVOVEL.COMM.EntityClass;
using GTA.ZENVOVEL.COMM.EntityClass.SoftUpdate;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.COMM.CommonClass.ConfigManage;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using EnumClass = GTA.ZENVOVEL.COMM.CommonClass.EnumClass;


namespace GTA.ZENVOVEL.UI.UCUpdateUI
{
    /// <summary>
    /// UpdateHandel 的摘要说明
    /// </summary>
    public class UpdateHandle
    {


        /// <summary>
        ///  更新一比特的已上传文件中得字节数的事件处理程序的委托。
        /// </summary>
        /// <param name="_ByteCount">已传输的字节数。</param>
        /// <param name="_RemoteFile">指定下载文件的远程路径。</param>
        public delegate void BytesTransferredEventHandler(long _ByteCount, string _RemoteFile);
        public event BytesTransferredEventHandler BytesTransferred;

        /// <summary>
        /// 提示已经开始下载文件的事件处理程序的委托。
        /// </summary>
        /// <param name="_FileSize">source文件的大小(以字节为单位)。</param>
        /// <param name="_RemoteFile">指定下载文件的远程路径。</param>
        public delegate void FileTransferEventHandler(long _FileSize, string _RemoteFile);
        public event FileTransferEventHandler Downloading;

        /// <summary>
        ///提示已经完成下载文件的事件。
        /// </summary>
        public event FileTransferEventHandler Downloaded;

        public delegate void SendMessageHandler(string _Message);
        public event SendMessageHandler SendMessage;

        #region "字段及属性"

        /// <summary>
        /// 文件大小
        /// </summary>
        private long m_FileSize;

        /// <summary>
        /// 记录版本信息表
        /// </summary>
        public DataTable m_UpdateDt;

        /// <summary>
        /// 等待远程版本信息线程
        /// </summary>
        public ManualResetEvent m_Done = new ManualResetEvent(false);

        /// <summary>
        /// 定时器
        /// </summary>
        public System.Threading.Timer m_Timer;
        #endregion

        #region "变量"
        /// <summary>
        /// Shared package set: GetRemoteFileThread replaces it with the service result (or null on
        /// failure), ReadVersionManageXml replaces it with the file contents, and GetRemoteFileList
        /// and GetLoacalFileList read it, so its content depends on which of these ran last.
        /// </summary>
        GTA.ZENVOVEL.COMM.EntityClass.SoftUpdateTypeDataSet.DsSoftSysUpdate versionManage = new GTA.ZENVOVEL.COMM.EntityClass.SoftUpdateTypeDataSet.DsSoftSysUpdate();

        private bool m_CanHaveEvent = true;
        #endregion

        #region "属性"
        /// <summary>
        /// 是否触发事件
        /// </summary>
        public bool CanHaveEvent
        {
            get { return m_CanHaveEvent; }
            set { m_CanHaveEvent = value; }
        }
        #endregion

        #region "事件处理程序"


        /// <summary>
        /// Forwards the event only when a subscriber exists, so a raise with no handlers does not
        /// throw; m_FileSize is stored only in that case, so with no subscriber it keeps its
        /// previous value.
        /// </summary>
        private void m_Trans_Downloading(long _FileSize, string _RemoteFile)
        {
            if (Downloading != null)
            {
                m_FileSize = _FileSize;
                Downloading(_FileSize, _RemoteFile);
            }
        }
        /// <summary>
        /// Same null check as above, so a raise with no Downloaded subscriber is a no-op.
        /// </summary>
        private void m_Trans_Downloaded(long _FileSize, string _RemoteFile)
        {
            if (Downloaded != null)
                Downloaded(_FileSize, _RemoteFile);
        }

        /// <summary>
        /// Same null check as above, so progress reports with no subscriber are dropped.
        /// </summary>
        private void m_Trans_BytesTransferred(long _ByteCount, string _RemoteFile)
        {
            if (BytesTransferred != null)
                BytesTransferred(_ByteCount, _RemoteFile);
        }
        #endregion



        /// <summary>
        /// 获取远程服务器列表
        /// </summary>
        /// <returns>返回一个包括服务器列表的DataTable</returns>
        public DataTable GetRemoteServerList()
        {

            return null;
        }


        /// <summary>
        /// 测试服务器连接
        /// </summary>
        /// <param name="_ServerIP">服务器地址</param>
        /// <param name="_ServerType">服务器类型(0=ftp,1=http)</param>
        /// <param name="_User">登陆名</param>
        /// <param name="_Password">密码</param>
        /// <returns>返回-1表示连接不成功</returns>
        public int TestConnection(string _ServerIP, string _ServerType, string _User, string _Password)
        {
            int ReturnValue = -1;
            return ReturnValue;
        }

        /// <summary>
        /// 获取远程文件信息
        /// </summary>
        /// <returns>返回远程更新包信息</returns>
        public GTA.ZENVOVEL.COMM.EntityClass.SoftUpdateTypeDataSet.DsSoftSysUpdate GetRemoteFileList()
        {
            try
            {
                // The event is reset first so a signal left from an earlier call or a late timer
                // tick does not release WaitOne at once.
                this.m_Done.Reset();
                // A background thread does not keep the process alive if the application exits
                // while the service call is still running.
                Thread t = new Thread(new ThreadStart(this.GetRemoteFileThread));
                t.IsBackground = true;
                t.Start();
                // Timer times are in milliseconds: the first tick comes after 100000 ms (100 s)
                // and later ticks every 20000 ms, and each tick sets m_Done, so the wait ends at
                // 100 s if the worker has not finished by then.
                int DueTime = 100000;
                TimerCallback timerDelegate = new TimerCallback(Timer_Tick);
                m_Timer = new System.Threading.Timer(timerDelegate, null, DueTime, 20000);
                // Blocks the calling thread until GetRemoteFileThread finishes or the timer fires,
                // whichever comes first; after a timeout the worker keeps running and may still
                // replace versionManage later.
                m_Done.WaitOne();
                m_Timer.Dispose();
                // Returns whatever versionManage holds at that moment: the new service result,
                // null if the worker failed, or the earlier set if the wait timed out.
                return this.versionManage;
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.UpdateHandle", "GetRemoteFileList", ex.ToString() + " _ex.StackTrace" + ex.StackTrace.ToString(), "软件更新", "检测远程更新包列表");                
                // On an exception an empty dataset is stored and returned, so callers get an
                // object with no rows rather than an exception.
                versionManage = new GTA.ZENVOVEL.COMM.EntityClass.SoftUpdateTypeDataSet.DsSoftSysUpdate();
                return versionManage;
            }

        }

        /// <summary>
        /// 获取本地文件信息
        /// </summary>
        /// <returns>
        /// 返回包含本地更新包信息行的列表
        ///</returns>
        public ArrayList GetLoacalFileList()
        {
            // The list holds the typed rows themselves, not copies, so callers read package fields
            // straight from the dataset.
            ArrayList al_FileList = new ArrayList();

            try
            {
                // If the package file does not exist, versionManage is left as it was, so the rows
                // listed come from whatever set was loaded last.
                ReadVersionManageXml();
                foreach (GTA.ZENVOVEL.COMM.EntityClass.SoftUpdateTypeDataSet.DsSoftSysUpdate.CLIENTVERSIONRow dr in this.versionManage.CLIENTVERSION.Rows)
                {
                    // Only rows with a download path are listed; the two empty-string checks test
                    // the same thing, and a null CLIENTFILEURL is caught first by
                    // IsCLIENTFILEURLNull.
                    if (!dr.IsCLIENTFILEURLNull() && dr.CLIENTFILEURL != string.Empty && dr.CLIENTFILEURL != "")
                    {
                        al_FileList.Add(dr);
                    }
                }
                return al_FileList;
            }
            catch (Exception ex)
            {
                // Any failure, including a null versionManage left by a failed remote fetch, ends
                // here and yields an empty list.
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.UpdateHandle", "GetLoacalFileList", ex.ToString() + " _ex.StackTrace" + ex.StackTrace.ToString(), "软件更新", "检测本地更新包列表");
               
                al_FileList = new ArrayList();
                return al_FileList;
            }
        }

        /// <summary>
        /// Wraps DownFiles so that a failed download returns an empty string instead of throwing;
        /// callers detect failure by that empty result.
        /// </summary>
        public string DownFile(string _FilePath)
        {
            try
            {
                return DownFiles(_FilePath);

            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.UpdateHandle", "DownFile", ex.ToString() + " _ex.StackTrace" + ex.StackTrace.ToString(), "软件更新", "下载文件");				
                return "";
            }
        }
        /// <summary>
        /// 读取本地包信息文件
        /// </summary>
        private void ReadVersionManageXml()
        {
            try
            {
                // The update config file path is the application path joined with the file name
                // stored under the SystemUpdateConfigEnum.Config appSettings key; ReadConfig,
                // SetConfig and GetRemoteFileThread build the same path.
                string m_ConfigPath = Path.Combine(UtilityClass.GetApplicationPath(2), ConfigurationManager.AppSettings[EnumClass.SystemUpdateConfigEnum.Config]);
                ConfigXml m_ConfigXml = new ConfigXml(m_ConfigPath);
                // 包信息文件路径
                string flieFullName = Path.Combine(Path.Combine(UtilityClass.GetApplicationPath(2), m_ConfigXml.GetTypeVaule(EnumClass.ClientConfigEnmu.ClientUpdateSystemPath)), m_ConfigXml.GetTypeVaule(EnumClass.ClientConfigEnmu.ClientUpdateTempFile));


                // This is the same path GetRemoteFileThread writes to, so the file holds the last
                // non-empty package list received from the service.
                if (File.Exists(flieFullName) == true)
                {
                    // A fresh dataset is created before reading so rows from an earlier load or
                    // fetch do not mix with the file's rows.
                    this.versionManage = new GTA.ZENVOVEL.COMM.EntityClass.SoftUpdateTypeDataSet.DsSoftSysUpdate();
                    this.versionManage.CLIENTVERSION.ReadXml(flieFullName);
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, leaving versionManage unchanged for GetLoacalFileList.
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.UpdateHandle", "ReadVersionManageXml", ex.ToString() + " _ex.StackTrace" + ex.StackTrace.ToString(), "软件更新", "读取版本信息");
                               
            }
        }
        /// <summary>
        /// 更新本地文件
        /// </summary>
        /// <param name="_FileName">升级包文件名</param>
        /// <param name="_Version">升级后的版本号</param>
        /// <returns>更新成功返回true，否则返回false</returns>
        public bool UpdateFile(string _FileName, string _Version)
        {
            try
            {
                // The package is expected under the update folder, the same place UnzipUpdateFile
                // looks for it and where downloads are saved.
                string filePath = Path.Combine(Path.Combine(UtilityClass.GetApplicationPath(2), ReadConfig(GTA.ZENVOVEL.COMM.CommonClass.EnumClass.ClientConfigEnmu.ClientUpdateSystemPath)), _FileName);
                // Forward slashes from a URL-style name are turned into backslashes because later
                // steps split this path at its last backslash.
                if (filePath.Contains("/") == true)
                    filePath = filePath.Replace('/', '\\');
                if (File.Exists(filePath) == false)
                {
                    // A missing package returns false before any folder is created or changed.
                    return false;
                }
                string UpBackupDirectory = Path.Combine(UtilityClass.GetApplicationPath(2), ReadConfig(GTA.ZENVOVEL.COMM.CommonClass.EnumClass.ClientConfigEnmu.SoftBackUp));
                string configztUpdateDirectory = ReadConfig(GTA.ZENVOVEL.COMM.CommonClass.EnumClass.ClientConfigEnmu.UserClientSystemPath);
                // Builds backup root + first segment of UserClientSystemPath + "FmdTerminal"; e.g.
                // "Client\Bin" gives backup\Client\FmdTerminal. The setting must contain a
                // backslash, otherwise IndexOf gives -1, Substring throws and the outer catch
                // returns false.
                string powerCenterBackupDirectory = Path.Combine(UpBackupDirectory, Path.Combine(configztUpdateDirectory.Substring(0, configztUpdateDirectory.IndexOf('\\')), "FmdTerminal"));
                // From here on UpBackupDirectory is the backup root plus the full
                // UserClientSystemPath, the folder the copy step fills and the rollback restores
                // from.
                UpBackupDirectory = Path.Combine(UpBackupDirectory, ReadConfig(GTA.ZENVOVEL.COMM.CommonClass.EnumClass.ClientConfigEnmu.UserClientSystemPath));
                // The FmdTerminal backup folder is created only when the stored edition equals the
                // Zenvovel value; a non-numeric edition makes Convert.ToInt16 throw into the outer
                // catch.
                if (Convert.ToInt16(ReadConfig(EnumClass.ClientConfigEnmu.SoftEdition)) == Convert.ToInt16(EnumClass.SystemUpdateEnum.ZenvovelSoftVersion.Zenvovel))
                {
                    if (!Directory.Exists(powerCenterBackupDirectory))
                        Directory.CreateDirectory(powerCenterBackupDirectory);
                }

                //备份路径
                string configztNotUpdateDirectory = Path.Combine(UtilityClass.GetApplicationPath(2), this.ReadConfig(EnumClass.ClientConfigEnmu.UserClientSystemPath));
                // Live FmdTerminal folder inside the installed client folder, which the rollback
                // targets alongside the main client folder.
                string powerCenterNotUpdateDirectory = Path.Combine(configztNotUpdateDirectory, "FmdTerminal");

                //更新路径
                string configztUpdateClientDirectory = Path.Combine(UtilityClass.GetApplicationPath(2), ReadConfig(EnumClass.ClientConfigEnmu.ClientUpdateSystemPath));
                // Folder where the unzipped content lands: the package's own folder plus
                // UserClientSystemPath, e.g. Update\pkg.zip with "Client" gives Update\Client;
                // this matches UnzipUpdateFile extracting next to the zip.
                string updateFileFullName = Path.Combine(filePath.Substring(0, filePath.LastIndexOf('\\')), ReadConfig(GTA.ZENVOVEL.COMM.CommonClass.EnumClass.ClientConfigEnmu.UserClientSystemPath));
                string powerCenterUpdateFileDiectory = Path.Combine(updateFileFullName, "FmdTerminal");

                // For the Zenvovel edition the live FmdTerminal folder is created so later copy
                // and restore steps have a target.
                if (Convert.ToInt16(ReadConfig(EnumClass.ClientConfigEnmu.SoftEdition)) == Convert.ToInt16(EnumClass.SystemUpdateEnum.ZenvovelSoftVersion.Zenvovel))
                {
                    if (!Directory.Exists(powerCenterNotUpdateDirectory))
                        Directory.CreateDirectory(powerCenterNotUpdateDirectory);
                }
                //备份
                if (Directory.Exists(UpBackupDirectory))
                    FileDirectoryHandle.DeleteFiles(UpBackupDirectory, true);

                try
                {
                    //先解压文件到快升版升级目录
                    UnzipUpdateFile(_FileName);
                    // Copies the extracted files over the installed client folder, passing
                    // UpBackupDirectory as the backup location that the catch block below restores
                    // from.
                    FileDirectoryHandle.CopyFiles(updateFileFullName, configztNotUpdateDirectory, true, true, UpBackupDirectory);
                    // The new version number is written only after the copy returned without an
                    // exception.
                    this.SetConfig(EnumClass.ClientConfigEnmu.ClientSoftVersionNumber, _Version);
                    string configztSoftEdition = this.ReadConfig(EnumClass.ClientConfigEnmu.SoftEdition);
                    // 设置登录时使用的版本信息
                    int serverVersionType = ServiceProxy.serverVersionType;
                    // int.MaxValue from ServiceProxy skips the edition change; for any other value
                    // only FmdInAcademy leads to a change, storing the Fmd edition instead.
                    if (serverVersionType != int.MaxValue)
                    {
                        if (serverVersionType == Convert.ToInt16(EnumClass.SystemUpdateEnum.ZenvovelSoftVersion.FmdInAcademy))
                            SetConfig(EnumClass.ClientConfigEnmu.SoftEdition.ToString(), Convert.ToInt16(EnumClass.SystemUpdateEnum.ZenvovelSoftVersion.Fmd).ToString());
                    }

                    // 所以注册过用户的升级都是升级为完整版
                    // 这么做的理由：
                    // 1. 当前用户可能已经注册了其他补充系统(目前有统计专题,上市公司评价),为防止产品升级后无法使用别的补充系统
                    // 2. 补充系统可能会加入工具的新功能,为防止工具与的已有或加入的补充系统功能冲突
                    if (!string.IsNullOrEmpty(ServiceProxy.loginName))
                    {
                        // This check runs after the server-type check, so an FmdInfoCenter user
                        // ends with the Zenvovel edition even if the line above had just set Fmd.
                        int userType = ServiceProxy.userType;
                        // 决策者版
                        if (userType == Convert.ToInt16(EnumClass.ZenvovelUserType.EnumUserType.FmdInfoCenter))
                            SetConfig(EnumClass.ClientConfigEnmu.SoftEdition.ToString(), Convert.ToInt16(EnumClass.SystemUpdateEnum.ZenvovelSoftVersion.Zenvovel).ToString());
                    }
                }
                catch (Exception ex)
                {
                    Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.UpdateHandle", "UpdateFile", ex.ToString() + " _ex.StackTrace" + ex.StackTrace.ToString(), "软件更新", "更新文件");
                    // Rollback order: copy the backup over the client folder, delete it, then do
                    // the same for the FmdTerminal backup if that folder exists; the method then
                    // reports failure.
                    FileDirectoryHandle.CopyFiles(UpBackupDirectory, configztNotUpdateDirectory, true);
                    FileDirectoryHandle.DeleteFiles(UpBackupDirectory, true);
                    if (Directory.Exists(powerCenterBackupDirectory))
                        FileDirectoryHandle.CopyFiles(powerCenterBackupDirectory, configztNotUpdateDirectory, true);
                    if (Directory.Exists(powerCenterBackupDirectory))
                        FileDirectoryHandle.DeleteFiles(powerCenterBackupDirectory, true);
                    return false;
                }
                //删除快升版升级目录的临时文件
                FileDirectoryHandle.DeleteFiles(updateFileFullName, true);
                // With the package deleted, a second call with the same file name returns false at
                // the existence check.
                File.Delete(filePath);
                if (Directory.Exists(powerCenterUpdateFileDiectory))
                {
                    FileDirectoryHandle.DeleteFiles(powerCenterUpdateFileDiectory, true);
                }
                FileDirectoryHandle.DeleteFiles(UpBackupDirectory, true);
                if (Directory.Exists(powerCenterBackupDirectory))
                    FileDirectoryHandle.DeleteFiles(powerCenterBackupDirectory, true);

                return true;
            }
            catch (Exception ex)
            {
                // Failures outside the inner try, such as bad path settings or a failed backup
                // delete, are logged and fall through to return false without any rollback.
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.UpdateHandle", "UpdateFile", ex.ToString() + " _ex.StackTrace" + ex.StackTrace.ToString(), "软件更新", "更新文件");				
            }
            return false;
        }
        /// <summary>
        /// 发布文件
        /// </summary>
        /// <param name="_FileName">文件名</param>
        /// <returns>始终返回false</returns>
        public bool IssueFile(string _FileName)
        {
            return false;
        }
        /// <summary>
        /// 检查发布历史记录
        /// </summary>
        public void CheckIssueUpdateLog()
        {
        }

        /// <summary>
        /// 获取服务器列表
        /// </summary>
        /// <returns>返回一个包括服务器列表的DataTable</returns>
        public DataTable GetServerList()
        {


            // The table is built first so an appSettings section without a ServerList entry still
            // yields an empty table with the full column set.
            DataTable dt = this.CreateServerList();
            try
            {
                XmlDocument configDoc = new XmlDocument();
                // With a null resolver the loader does not fetch external DTDs or entities
                // referenced by the config file.
                configDoc.XmlResolver = null;
                // The config file of a Windows Forms executable is its executable path plus
                // ".config".
                string configPath = System.Windows.Forms.Application.ExecutablePath + ".config";
                configDoc.Load(configPath);

                // A read-only config file is reset to Normal, which also clears any other
                // attribute flags the file had.
                if ((File.GetAttributes(configPath) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    File.SetAttributes(configPath, FileAttributes.Normal);


                // If the file has no appSettings element, node is null and the next line throws a
                // NullReferenceException that is rethrown to the caller.
                XmlNode node = configDoc.SelectSingleNode("/configuration/appSettings");
                XmlNodeList nodeList = node.ChildNodes;
                foreach (XmlNode node1 in nodeList)
                {
                    // Comment nodes are skipped because casting them to XmlElement would throw;
                    // any other non-element child would still fail the cast.
                    if (node1 is XmlComment)
                        continue;
                    XmlElement element3 = (XmlElement)node1;
                    // Each child of the ServerList entry becomes one row; GetAttribute returns an
                    // empty string for a missing attribute, so absent fields become empty strings
                    // rather than DBNull.
                    if (element3.GetAttribute("key") == "ServerList")
                    {
                        foreach (XmlNode childnode in node1.ChildNodes)
                        {
                            if (childnode is XmlComment)
                                continue;
                            XmlElement Element = (XmlElement)childnode;
                            DataRow NewRow = dt.NewRow();
                            NewRow["ServerName"] = Element.GetAttribute("name");
                            NewRow["ServerIP"] = Element.GetAttribute("ip");
                            NewRow["ServerType"] = Element.GetAttribute("type");
                            NewRow["ServerOwner"] = Element.GetAttribute("owner");
                            NewRow["User"] = Element.GetAttribute("user");
                            NewRow["Password"] = Element.GetAttribute("password");
                            dt.Rows.Add(NewRow);
                        }
                    }
                }

            }
            catch (NullReferenceException ex)
            {
                // Exceptions are passed on to the caller rather than logged, unlike the update
                // methods above.
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// 设置服务器列表
        /// </summary>
        /// <param name="_dt">服务器列表</param>
        public void SetServerList(DataTable _dt)
        {
            // A null table leaves the config file untouched.
            if (_dt == null)
                return;
            try
            {
                XmlDocument configDoc = new XmlDocument();
                configDoc.XmlResolver = null;
                string configPath = System.Windows.Forms.Application.ExecutablePath + ".config";
                configDoc.Load(configPath);

                if ((File.GetAttributes(configPath) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    File.SetAttributes(configPath, FileAttributes.Normal);


                XmlNode node = configDoc.SelectSingleNode("/configuration/appSettings");
                XmlNodeList nodeList = node.ChildNodes;
                foreach (XmlNode node1 in nodeList)
                {
                    if (node1 is XmlComment)
                        continue;
                    XmlElement element3 = (XmlElement)node1;
                    if (element3.GetAttribute("key") == "ServerList")
                    {
                        // RemoveAll strips attributes as well as children, so the key is set again
                        // and value records the row count, e.g. three rows give value="3".
                        node1.RemoveAll();
                        element3.SetAttribute("key", "ServerList");
                        element3.SetAttribute("value", _dt.Rows.Count.ToString());
                        // Column names must match CreateServerList; ToString turns DBNull cells
                        // into empty attributes.
                        foreach (DataRow Row in _dt.Rows)
                        {
                            XmlElement NewElement = configDoc.CreateElement("server");
                            NewElement.SetAttribute("name", Row["ServerName"].ToString());
                            NewElement.SetAttribute("ip", Row["ServerIP"].ToString());
                            NewElement.SetAttribute("type", Row["ServerType"].ToString());
                            NewElement.SetAttribute("owner", Row["ServerOwner"].ToString());
                            NewElement.SetAttribute("user", Row["User"].ToString());
                            NewElement.SetAttribute("password", Row["Password"].ToString());
                            node1.AppendChild(NewElement);
                        }

                    }
                }
                // The document is saved even if no ServerList entry was found, in which case the
                // file content is written back without changes.
                configDoc.Save(configPath);
            }
            catch (NullReferenceException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 创建服务器DataTable
        /// </summary>
        /// <returns>以DataTable类型返回服务器信息</returns>
        public DataTable CreateServerList()
        {

            // The column names here are the ones GetServerList fills and SetServerList reads, so
            // renaming one means changing all three methods.
            DataTable dt = new DataTable("ServerList");
            dt.Columns.Add("ServerName", typeof(System.String));
            dt.Columns.Add("ServerIP", typeof(System.String));
            dt.Columns.Add("ServerType", typeof(System.String));
            dt.Columns.Add("ServerOwner", typeof(System.String));
            dt.Columns.Add("User", typeof(System.String));
            dt.Columns.Add("Password", typeof(System.String));
            return dt;
        }

        public DataTable GetProductList()
        {

            // The table always has the single ProductName column, filled from the name attribute
            // of each child of the ProductList entry.
            DataTable dt = new DataTable("ProductList");
            dt.Columns.Add("ProductName", typeof(System.String));
            try
            {
                XmlDocument configDoc = new XmlDocument();
                configDoc.XmlResolver = null;
                string configPath = System.Windows.Forms.Application.ExecutablePath + ".config";
                configDoc.Load(configPath);

                if ((File.GetAttributes(configPath) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    File.SetAttributes(configPath, FileAttributes.Normal);


                XmlNode node = configDoc.SelectSingleNode("/configuration/appSettings");

                // Unlike GetServerList, a missing appSettings section returns null here instead of
                // throwing.
                if (node == null)
                    return null;
                XmlNodeList nodeList = node.ChildNodes;
                foreach (XmlNode node1 in nodeList)
                {
                    if (node1 is XmlComment)
                        continue;
                    XmlElement element3 = (XmlElement)node1;
                    if (element3.GetAttribute("key") == "ProductList")
                    {
                        foreach (XmlNode childnode in node1.ChildNodes)
                        {
                            if (childnode is XmlComment)
                                continue;
                            XmlElement Element = (XmlElement)childnode;
                            DataRow NewRow = dt.NewRow();
                            NewRow["ProductName"] = Element.GetAttribute("name");
                            dt.Rows.Add(NewRow);
                        }
                    }
                }

                return dt;
            }
            catch (NullReferenceException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }



        /// <summary>
        /// 解压升级文件
        /// </summary>
        private void UnzipUpdateFile(string _FileName)
        {
            // Slashes are normalised so the last-backslash split below finds the package's folder.
            if (_FileName.Contains("/") == true)
                _FileName = _FileName.Replace('/', '\\');

            // Same package path UpdateFile checked; a missing file makes this a silent no-op and
            // UpdateFile's copy step then works on whatever the extract folder holds.
            string zipFileFullName = Path.Combine(Path.Combine(UtilityClass.GetApplicationPath(2), ReadConfig(EnumClass.ClientConfigEnmu.ClientUpdateSystemPath)), _FileName);
            // 检查文件是否存在
            if (File.Exists(zipFileFullName) == false)
                return;

            // The extract target is the folder holding the zip, e.g. Update\pkg.zip gives Update\,
            // which is where UpdateFile expects the UserClientSystemPath folder to appear.
            string zipBaseDirectory = zipFileFullName.Substring(0, zipFileFullName.LastIndexOf('\\'));
            // A trailing backslash is added when missing so UnzipDir receives a folder path ending
            // in a separator.
            if (zipBaseDirectory.Substring(zipBaseDirectory.Length - 1, 1) != @"\")
                zipBaseDirectory += @"\";
            GTA.ZENVOVEL.COMM.CommonClass.Zip.ZipHandle.UnzipDir(zipFileFullName, zipBaseDirectory);
        }

        private string DownFiles(string _FilePath)
        {
            string m_FileName, m_File;
            // Splits at the last '/': "a/b/pkg.zip" gives file name "pkg.zip" and folder "a/b/";
            // with no '/' LastIndexOf is -1, so the name is the whole string and the folder is
            // empty.
            m_FileName = _FilePath.Substring(_FilePath.LastIndexOf('/') + 1, _FilePath.Length - _FilePath.LastIndexOf('/') - 1);
            m_File = _FilePath.Substring(0, _FilePath.LastIndexOf('/') + 1);
            ServiceProxy proxy = new ServiceProxy();

            // ServiceProxy.GetAndSaveFile is handed the file name and folder separately; an
            // exception from it propagates to DownFile, which returns an empty string.
            proxy.GetAndSaveFile(m_FileName, m_File);

            // Rejoins the two parts, so "a/b/" and "pkg.zip" give "a/b/pkg.zip"; the result is
            // what DownFile returns to its caller.
            return Path.Combine(m_File, m_FileName);
        }
        /// <summary>
        /// 获取远程包信息线程
        /// </summary>
        public void GetRemoteFileThread()
        {
            try
            {
                // Settings are read through a new ConfigXml on the same update config file used by
                // ReadConfig and SetConfig.
                string m_ConfigPath = Path.Combine(UtilityClass.GetApplicationPath(2), ConfigurationManager.AppSettings[EnumClass.SystemUpdateConfigEnum.Config]);
                ConfigXml m_ConfigXml = new ConfigXml(m_ConfigPath);

                // 客户端更新服务客户端请求业务参数实体
                // 包含客户端当前的版本编号,客户端类型编号,客户端当前登录用户名
                ECClientUpdate ecClientUpdate = new ECClientUpdate();
                // 给业务参数实体赋值(版本编号,客户端类型编号,用户名)
                // 版本编好
                ecClientUpdate.CLIENTVERSIONCODE = m_ConfigXml.GetTypeVaule(EnumClass.ClientConfigEnmu.ClientSoftVersionNumber);
                // 客户端类型编号
                ecClientUpdate.CLIENTTYPEID = Convert.ToInt32(m_ConfigXml.GetTypeVaule(EnumClass.ClientConfigEnmu.SoftEdition));

                // 获取本次使用的主程序
                string sRunProcess = m_ConfigXml.GetTypeVaule(EnumClass.ClientConfigEnmu.RunProcess);

                // 根据主程序判断要将哪个用户的登录名传给服务器
                if (string.Compare(sRunProcess, EnumClass.ClientConfigEnmu.ClientFMD, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // The login name comes from FmdLoginName when RunProcess equals ClientFMD
                    // ignoring case, otherwise from LoginName; null or empty values are sent as
                    // string.Empty.
                    if (!string.IsNullOrEmpty(m_ConfigXml.GetTypeVaule(EnumClass.ClientConfigEnmu.FmdLoginName)))
                        // 给客户端当前的用户赋值
                        ecClientUpdate.LOGINNAME = m_ConfigXml.GetTypeVaule(EnumClass.ClientConfigEnmu.FmdLoginName);
                    else
                        ecClientUpdate.LOGINNAME = string.Empty;
                }
                else
                {
                    if (!string.IsNullOrEmpty(m_ConfigXml.GetTypeVaule(EnumClass.ClientConfigEnmu.LoginName)))
                        // 给客户端当前的用户赋值
                        ecClientUpdate.LOGINNAME = m_ConfigXml.GetTypeVaule(EnumClass.ClientConfigEnmu.LoginName);
                    else
                        ecClientUpdate.LOGINNAME = string.Empty;
                }

                // 根据业务参数实体获得业务返回值(需要的客户端补丁信息)
                GTA.ZENVOVEL.COMM.EntityClass.SoftUpdateTypeDataSet.DsSoftSysUpdate clientVersionInfo = new GTA.ZENVOVEL.COMM.EntityClass.SoftUpdateTypeDataSet.DsSoftSysUpdate();

                ServiceProxy proxy = new ServiceProxy();

                // The service reply replaces the empty dataset created just above; a non-numeric
                // SoftEdition earlier would already have thrown into the catch.
                clientVersionInfo = proxy.GTAClientUpdateService(ecClientUpdate);

                // versionManage is replaced before the file is written, so a waiting
                // GetRemoteFileList returns the new set even if writing the file then fails.
                this.versionManage = clientVersionInfo;

                // 远程版本列表
                string remoteVersionFile = Path.Combine(Path.Combine(UtilityClass.GetApplicationPath(2), m_ConfigXml.GetTypeVaule(EnumClass.ClientConfigEnmu.ClientUpdateSystemPath)), m_ConfigXml.GetTypeVaule(EnumClass.ClientConfigEnmu.ClientUpdateTempFile));
                // 版本文件路径
                string path = remoteVersionFile.Substring(0, remoteVersionFile.LastIndexOf('\\'));
                // The folder is created first because WriteXml needs the folder to exist.
                if (Directory.Exists(path) == false)
                    Directory.CreateDirectory(path);
                // 存在的话删除以前的
                if (File.Exists(remoteVersionFile) == true)
                {
                    // 设置文件属性为普通的，不让删除该文件操作会失败
                    File.SetAttributes(remoteVersionFile, FileAttributes.Normal);
                    // The old list is deleted before writing, after its attributes are set to
                    // Normal, so a read-only copy cannot block the delete.
                    File.Delete(remoteVersionFile);
                }

                // 取得的包列表信息写文件
                if (clientVersionInfo.CLIENTVERSION != null && clientVersionInfo.CLIENTVERSION.Rows != null && clientVersionInfo.CLIENTVERSION.Rows.Count > 0)
                {
                    // The file is written only when rows exist, so an empty reply leaves no list
                    // file and ReadVersionManageXml then keeps the in-memory set.
                    clientVersionInfo.CLIENTVERSION.WriteXml(remoteVersionFile);
                }
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.UpdateHandle", "GetRemoteFileThread", ex.ToString() + " _ex.StackTrace" + ex.StackTrace.ToString(), "软件更新", "检测远程更新包列表");				
                // A failed fetch leaves versionManage null, which GetRemoteFileList returns to its
                // caller as is.
                this.versionManage = null;
            }

            // The event is set after both success and failure, so the waiting GetRemoteFileList is
            // released as soon as this method ends.
            if (m_Done != null)
                m_Done.Set();
        }
        /// <summary>
        /// Runs on a timer thread at the due time and then every period until GetRemoteFileList
        /// disposes the timer; setting an already signalled event changes nothing.
        /// </summary>
        private void Timer_Tick(Object sender)
        {
            if (m_Done != null)
                m_Done.Set();
        }

        /// <summary>
        /// 读取升级配置文件中的数据
        /// </summary>
        /// <param name="_Key">节点名</param>
        /// <returns>返回指定节点的值</returns>
        public string ReadConfig(string _Key)
        {
            // A new ConfigXml is built on every call, so each read opens the update config file
            // named in appSettings.
            try
            {
                string m_ConfigPath = Path.Combine(UtilityClass.GetApplicationPath(2), ConfigurationManager.AppSettings[EnumClass.SystemUpdateConfigEnum.Config]);
                ConfigXml m_ConfigXml = new ConfigXml(m_ConfigPath);
                string ReturnValue = m_ConfigXml.GetTypeVaule(_Key);
                return ReturnValue;
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.UpdateHandle", "ReadConfig", ex.ToString() + " _ex.StackTrace" + ex.StackTrace.ToString(), "软件更新", "读取配置文件内容");				
                // Failures return an empty string, which UpdateFile then joins into paths as an
                // empty segment.
                return "";
            }
        }
        /// <summary>
        /// 写升级配置文件中的数据
        /// </summary>
        /// <param name="_Key">节点名</param>
        /// <param name="_Value">节点值</param>
        /// <returns>写入成功返回true，否则返回false</returns>
        public bool SetConfig(string _Key, string _Value)
        {
            // Returns the result of SetTypeVaule, or false when opening or writing the update
            // config throws.
            try
            {
                string m_ConfigPath = Path.Combine(UtilityClass.GetApplicationPath(2), ConfigurationManager.AppSettings[EnumClass.SystemUpdateConfigEnum.Config]);
                ConfigXml m_ConfigXml = new ConfigXml(m_ConfigPath);
                bool ReturnValue = m_ConfigXml.SetTypeVaule(_Key, _Value);
                return ReturnValue;
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.UpdateHandle", "SetConfig", ex.ToString() + " _ex.StackTrace" + ex.StackTrace.ToString(), "软件更新", "设置配置文件内容");				
                return false;
            }
        }

        /// <summary>
        /// 读取路径配置文件中的数据
        /// </summary>
        /// <param name="_key">节点名</param>
        /// <returns>返回指定节点的值</returns>
        public string ReadAppConfig(string _key)
        {
            try
            {
                // The NameValueCollection indexer returns null for a key that is not present, so
                // callers can get null as well as the empty string returned on error.
                string ReturnValue = ConfigurationManager.AppSettings[_key];

                return ReturnValue;
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.UpdateHandle", "ReadAppConfig", ex.ToString() + " _ex.StackTrace" + ex.StackTrace.ToString(), "软件更新", "取得App.config文件的值");			
                return "";
            }
        }
        /// <summary>
        /// 写路径配置文件中的数据
        /// </summary>
        /// <param name="_Key">节点名</param>
        /// <param name="_Value">节点值</param>
        public void SetAppConfig(string _Key, string _Value)
        {
            try
            {
                // Errors are logged and swallowed, so the caller gets no signal that the value was
                // not set.
                ConfigurationManager.AppSettings.Set(_Key, _Value);
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.UpdateHandle", "SetAppConfig", ex.ToString() + " _ex.StackTrace" + ex.StackTrace.ToString(), "软件更新", " 设置App.config文件的值");				
            }
        }
    }
}
