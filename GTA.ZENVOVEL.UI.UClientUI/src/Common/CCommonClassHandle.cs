/*
 * Keeps the client's local data cache in step with the server through two schemes that share the
 * directory named by the IndexDataPath setting. In the first scheme, CheckNewCache compares one
 * server settings time with the time stored in a CacheDate file, and DownNewCache then refills the
 * emptied directory and stores the new time. In the second scheme, CheckGroupNewCache matches
 * remote and local config rows by CONFIGNAME and UPDATETIME, and DownGroupNewCache fetches either
 * the whole archive or only the changed frequently updated files. Each check method deletes stale
 * files and reports what to fetch through out/ref flags, so it must run before its matching
 * download method. Downloads go through CGetService, and failures are written both to the local
 * LogManage trace listeners and through Log.WriteErrorLog.
 */
using System;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery;
using System.IO;
using System.Windows.Forms;
using System.Configuration;
using System.Data;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.COMM.EntityClass.Log;
using GTA.ZENVOVEL.COMM.CommonClass.Zip;

namespace GTA.ZENVOVEL.UI.UClientUI.Common
{
    public class CCommonClassHandle
    {
        /// <summary>
        /// 检测缓存文件是否需要更新
        /// </summary>
        /// <param name="_IsUpdate"></param>
        /// <param name="_filepath"></param>
        /// <param name="_getfromupdate"></param>

        public static void CheckNewCache(out bool _IsUpdate, out string _filepath, out string _getfromupdate)
        {
            // Gets the server's settings time, makes sure the cache folder exists, and decides
            // whether the data directory is stale; the normalized time and the CacheDate path are
            // handed back so DownNewCache can store them after a successful refill.
            CGetService lService = new CGetService();
            string lremotedbLasttime = lService.GetSettingCacheData();//数据库真实时间
            string lpath = Path.Combine(Application.StartupPath, ConfigurationManager.AppSettings["CachePath"]);//检测当前目录是否有文件夹，没有就创建Cache缓存文件
            if (!Directory.Exists(lpath))
            {
                Directory.CreateDirectory(lpath);//创建一次性更新数据文件夹
            }
            // Formatting to "yyyy-MM-dd HH:mm:ss" drops fractional seconds, so a stored time and a
            // server time that differ only in milliseconds compare as equal; an unparseable server
            // string throws here, uncaught.
            _getfromupdate = Convert.ToDateTime(lremotedbLasttime).ToString("yyyy-MM-dd HH:mm:ss");
            // The CacheDate file holds the last server time that was applied locally, written back
            // by DownNewCache.
            _filepath = lpath + "\\CacheDate";
            _IsUpdate = false;
            if (File.Exists(_filepath))//读取本地存储工具的设置时间
            {
                string ldbset = CCommonMethod.ReadConfigCache(_filepath);
                // If the file exists but is null or empty, _IsUpdate stays false and nothing is
                // deleted.
                if (ldbset != null && ldbset != string.Empty)
                {
                    if (_getfromupdate != Convert.ToDateTime(ldbset).ToString("yyyy-MM-dd HH:mm:ss"))//检测数据文件是否需要更新，如果需要更新则需要删除缓存文件中的数据
                    {
                        DeleteCacheFile();
                        _IsUpdate = true;

                    }
                }
            }
            else
            {
                // A missing CacheDate file is treated like a changed time: the data directory is
                // emptied and the caller is told to refill it.
                DeleteCacheFile();
                _IsUpdate = true;
            }
        }
        /// <summary>
        /// 下载更新的缓存文件
        /// </summary>
        /// <param name="_IsUpdate"></param>
        /// <param name="_filepath"></param>
        /// <param name="_getfromupdate"></param>
        public static void DownNewCache(bool _IsUpdate, string _filepath, string _getfromupdate)
        {
            //检查文件夹下是否有一次性更新的数据文件
            if (GetCacheFileData())
            {
                // GetCacheFileData downloads only into an empty data directory and returns true
                // only when that download succeeded, so the new time is stored only when
                // CheckNewCache emptied the folder and the refill worked; otherwise the old time
                // stays and the next check repeats the work.
                if (_IsUpdate == true)
                {
                    CCommonMethod.SaveConfigCache(_filepath, _getfromupdate);
                }

            }
        }

        //检测单个表是否需要更新
        public static void CheckGroupNewCache(ref bool _IsALlUpdate, ref bool _IsFreUpdate, out DataSet _RemoteDs)
        {
            // Both ref flags keep whatever value the caller passed unless a change is found, so
            // callers start them at false; _RemoteDs is returned to the caller for use in
            // DownGroupNewCache.
            CGetService lService = new CGetService();
            _RemoteDs = lService.GetTCM_CONFIG_RemoteFile();//获得数据库中的文件信息列表
            DataSet _LocalDs = lService.GetTCM_CONFIG_LocalFile();//获得本地的文件信息列表
            // With no local list there is nothing to compare, so the whole data directory is
            // cleared and a full download is requested, even if the remote list is also null.
            if (_LocalDs == null)
            {
                DeleteCacheFile();
                _IsALlUpdate = true;
                return;
            }
            // With no remote list, the flags are left unchanged and no files are touched.
            if (_RemoteDs == null)
            {
                return;
            }
            #region 当数据集个数大于0时候只进行单张数据更新
            if (_RemoteDs != null && _RemoteDs.Tables.Count > 0 && _RemoteDs.Tables[0].Rows.Count > 0)
            {
                //开始检测文件是否需要更新
                foreach (DataRow _localRow in _LocalDs.Tables[0].Rows)
                {
                    // Each local row is checked against every remote row; rows whose CONFIGNAME
                    // appears on only one side never match and trigger nothing.
                    foreach (DataRow _remoteRow in _RemoteDs.Tables[0].Rows)
                    {
                        if (_localRow["CONFIGNAME"].ToString().CompareTo(_remoteRow["CONFIGNAME"].ToString()) == 0)
                        {
                            // UPDATEFRE 0 marks a file covered by the full archive, so any time
                            // change forces a complete rebuild; values other than 0 and 1 are
                            // ignored.
                            if (Convert.ToInt32(_remoteRow["UPDATEFRE"]) == 0)//一次性文件，只需要更新一次
                            {
                                // local and localUpdate below both hold the remote row's
                                // UPDATETIME, which is compared with the local row's time after
                                // both are formatted to whole seconds.
                                DateTime local = Convert.ToDateTime(_remoteRow["UPDATETIME"]);
                                if (local.ToString("yyyy-MM-dd HH:mm:ss").CompareTo(Convert.ToDateTime(_localRow["UPDATETIME"]).ToString("yyyy-MM-dd HH:mm:ss")) != 0)
                                {
                                    _IsALlUpdate = true;
                                    DeleteCacheFile();
                                    // This break only leaves the inner loop; the check after it
                                    // stops the outer loop as well, because the directory is
                                    // already empty.
                                    break;
                                }
                            }
                            else if (Convert.ToInt32(_remoteRow["UPDATEFRE"]) == 1)//多次更新文件，需要每次都更新
                            {
                                DateTime localUpdate = Convert.ToDateTime(_remoteRow["UPDATETIME"]);
                                if (localUpdate.ToString("yyyy-MM-dd HH:mm:ss").CompareTo(Convert.ToDateTime(_localRow["UPDATETIME"]).ToString("yyyy-MM-dd HH:mm:ss")) != 0)
                                {
                                    _IsFreUpdate = true;
                                    DeleteCacheFile(_remoteRow["VIEWNAME"].ToString());
                                    // Only the inner loop ends here, so the scan continues with
                                    // the next local row and several frequently updated files can
                                    // be deleted in one pass.
                                    break;
                                }
                            }
                        }
                    }
                    if (_IsALlUpdate)
                    {
                        break;
                    }
                }
            }
            #endregion
        }
        //下载更新的数据文件
        public static void DownGroupNewCache(bool _IsALlUpdate, bool _IsFreUpdate, DataSet _RemoteDs)
        {
            // A full update takes precedence: when _IsALlUpdate is set, the per-file branch is
            // skipped even if _IsFreUpdate is also true.
            bool _IsSuccessed = true;
            if (_IsALlUpdate)
            {
                _IsSuccessed = GetAllFiles();
            }
            else if (_IsFreUpdate)//只更新经常更新的数据
            {
                foreach (DataRow _remoteRow in _RemoteDs.Tables[0].Rows)
                {
                    // Every UPDATEFRE 1 row is fetched again, not only those whose time changed,
                    // because CheckGroupNewCache deleted only the changed ones but this loop
                    // cannot tell which they were.
                    if (Convert.ToInt32(_remoteRow["UPDATEFRE"]) == 1)//多次更新文件，需要每次都更新
                    {
                        // GetOneFile is written first so that it runs for every row even after an
                        // earlier failure; with the operands swapped, short-circuiting would skip
                        // the remaining downloads.
                        _IsSuccessed = GetOneFile(_remoteRow["VIEWNAME"].ToString()) && _IsSuccessed;
                    }
                }
                //还需要更新配置文件
                if (_IsSuccessed)
                {
                    // The config list file is refreshed only when all frequent files downloaded,
                    // so on a partial failure the local list keeps its old times.
                    GetOneFile("GetTCM_CONFIG.cah");
                }
            }
        }
        #region 私有方法
        /// <summary>
        /// 当检测到更新时候删除本地当前文件夹下的配置文件
        /// 然后更新文件
        /// </summary>
        private static void DeleteCacheFile()
        {
            // Deletes only the files directly in the data directory; subfolders are left, and a
            // missing directory is a no-op.
            string lIndexDataPath = Path.Combine(Application.StartupPath, ConfigurationManager.AppSettings["IndexDataPath"]);//获得文件路径
            DirectoryInfo ldbInfo = new DirectoryInfo(lIndexDataPath);
            if (ldbInfo.Exists && ldbInfo.GetFiles().Length > 0)
            {
                foreach (FileInfo fi in ldbInfo.GetFiles())
                {
                    string lFullPath = fi.FullName;
                    File.Delete(lFullPath);
                }
            }
        }
        /// <summary>
        /// 删除单张的时候更新配置文件
        /// </summary>
        private static void DeleteCacheFile(string _fileName)
        {
            // _fileName is joined to the data directory as given; a file that is not there is
            // silently skipped.
            string lIndexDataPath = Path.Combine(Application.StartupPath, ConfigurationManager.AppSettings["IndexDataPath"]);//数据存储文件的地方
            string lFullFileName = Path.Combine(lIndexDataPath, _fileName);
            if (File.Exists(lFullFileName))
            {
                File.Delete(lFullFileName);
            }
        }
        /// <summary>
        /// 获得文件列表
        /// </summary>
        /// <returns></returns>
        private static bool GetCacheFileData()
        {
            bool _IsSccessed = false;
            string lIndexDataPath = Path.Combine(Application.StartupPath, ConfigurationManager.AppSettings["IndexDataPath"]);//数据存储文件的地方
            DirectoryInfo dirInfo = new DirectoryInfo(lIndexDataPath);
            if (!dirInfo.Exists)
            {
                dirInfo.Create();
            }
            // Downloads happen only into an empty directory, so when files are already present
            // this returns false with no network call.
            if (dirInfo.GetFiles().Length < 1)
            {
                //使用webservice将服务器上的压缩的文件下载并解压缩到当前文件夹下
                _IsSccessed = GetAllFiles();
            }
            return _IsSccessed;
        }
        /// <summary>
        /// 下载更新的单个数据文件
        /// </summary>
        /// <param name="_fileName"></param>
        /// <returns></returns>
        private static bool GetOneFile(string _fileName)
        {
            bool _IsSuccessed = false;
            // Requests one named file; a null response returns false without logging, while a
            // response with no data is logged as an error.
            SERVICE.RalleMex.DataQueryService.GetFileResponse rf = new CGetService().GetFile(_fileName);//通过WebService 下载文件信息
            if (rf != null)
            {
                if (rf.fileData != null)//成功下载的情况下
                {
                    try
                    {
                        // The unzipped bytes overwrite any file of the same name in the data
                        // directory.
                        string lFileName = Path.Combine(Path.Combine(Application.StartupPath, ConfigurationManager.AppSettings["IndexDataPath"]), _fileName);
                        //写入文件
                        File.WriteAllBytes(lFileName, ZipHandle.GetUnZipBytes(rf.fileData));
                        _IsSuccessed = true;
                    }
                    catch (Exception ex)
                    {
                        _IsSuccessed = false;
                        //写入本地日志
                        LogManage lLogManage = new LogManage();
                        // On an exception only the text listener is attached, while the no-data
                        // branch below also attaches the database listener.
                        lLogManage.m_logger.AttachTraceListen(new TextTraceListen());
                        LogEntity lLogEntity = lLogManage.CreateErrorLog("FrmMain", "GetOneFile"
                    , EnumLogType.Remark
                    , EnumLogLevel.High, "主窗体加载缓存文件异常", string.Empty, "主窗体加载缓存文件异常", string.Empty);
                        lLogManage.Wirte(lLogEntity);
                        Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.FrmMain", "GetOneFile", SERVICE.RalleMex.LogWriteService.EnumLogType.Remark,
                                 SERVICE.RalleMex.LogWriteService.EnumLogLevel.Middle,
                        "主窗体加载缓存文件异常" + "ex=" + ex.ToString(), string.Empty, "主窗体加载缓存文件异常", string.Empty);

                    }
                }
                else
                {

                    LogManage lLogManage = new LogManage();
                    lLogManage.m_logger.AttachTraceListen(new TextTraceListen());
                    lLogManage.m_logger.AttachTraceListen(new DbTraceListen());
                    LogEntity lLogEntity = lLogManage.CreateErrorLog("FrmMain", "FrmMain_Load"
                    , EnumLogType.Remark
                    , EnumLogLevel.High, "主窗体加载缓存文件异常", string.Empty, "主窗体加载缓存文件异常", string.Empty);
                    lLogManage.Wirte(lLogEntity);
                    Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.FrmMain", "GetCacheFileData", SERVICE.RalleMex.LogWriteService.EnumLogType.Remark,
                                 SERVICE.RalleMex.LogWriteService.EnumLogLevel.Middle,
                        "主窗体加载缓存文件异常", string.Empty, "主窗体加载缓存文件异常", string.Empty);
                }
            }
            return _IsSuccessed;
        }
        /// <summary>
        /// 下载所有的数据
        /// </summary>
        /// <returns></returns>
        private static bool GetAllFiles()
        {
            // Fetches the complete data set as one response and unpacks it into the data
            // directory, returning true only when both unzip stages succeed.
            bool _IsSuccessed = false;
            SERVICE.RalleMex.DataQueryService.GetFileResponse rf = new CGetService().GetFile();//通过WebService 下载文件信息
            if (rf != null)
            {
                if (rf.fileData != null)//成功下载的情况下
                {
                    try
                    {
                        // The temporary archive is written beside the executable, outside the data
                        // directory.
                        string lFileName = Application.StartupPath + "\\CacheData.zip";
                        File.WriteAllBytes(lFileName, ZipHandle.GetUnZipBytes(rf.fileData));//这个过程是因为数据库配置文件是加密压缩的，所以一次解压缩

                        // Second stage: the bytes written above form a zip archive, which is
                        // extracted into the data directory; the trailing separator marks the
                        // target as a folder.
                        ZipHandle.UnzipDir(lFileName, Path.Combine(Application.StartupPath, ConfigurationManager.AppSettings["IndexDataPath"]) + "\\");
                        if (File.Exists(lFileName))
                        {
                            // The temporary archive is removed only on success; if extraction
                            // throws, the catch below runs instead.
                            File.Delete(lFileName);//删除临时文件
                        }
                        _IsSuccessed = true;
                    }
                    catch (Exception)
                    {
                        _IsSuccessed = false;
                        //写入本地日志
                        LogManage lLogManage = new LogManage();
                        lLogManage.m_logger.AttachTraceListen(new TextTraceListen());
                        LogEntity lLogEntity = lLogManage.CreateErrorLog("FrmMain", "GetCacheFileData"
                    , EnumLogType.Remark
                    , EnumLogLevel.High, "主窗体加载缓存文件异常", string.Empty, "主窗体加载缓存文件异常", string.Empty);
                        lLogManage.Wirte(lLogEntity);
                        Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.FrmMain", "GetCacheFileData", SERVICE.RalleMex.LogWriteService.EnumLogType.Remark,
                                 SERVICE.RalleMex.LogWriteService.EnumLogLevel.Middle,
                        "主窗体加载缓存文件异常", string.Empty, "主窗体加载缓存文件异常", string.Empty);

                    }
                }
                else
                {
                    LogManage lLogManage = new LogManage();
                    lLogManage.m_logger.AttachTraceListen(new TextTraceListen());
                    lLogManage.m_logger.AttachTraceListen(new DbTraceListen());
                    LogEntity lLogEntity = lLogManage.CreateErrorLog("FrmMain", "FrmMain_Load"
                    , EnumLogType.Remark
                    , EnumLogLevel.High, "主窗体加载缓存文件异常", string.Empty, "主窗体加载缓存文件异常", string.Empty);
                    lLogManage.Wirte(lLogEntity);
                    Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.FrmMain", "GetCacheFileData", SERVICE.RalleMex.LogWriteService.EnumLogType.Remark,
                                 SERVICE.RalleMex.LogWriteService.EnumLogLevel.Middle,
                        "主窗体加载缓存文件异常", string.Empty, "主窗体加载缓存文件异常", string.Empty);
                }
            }
            return _IsSuccessed;
        }
        #endregion
    }
}
