/*
 * Provides two log sinks and a plain-text formatter for log entities, and a business class that
 * copies log data sets into the log database. TextTraceListen renders each entity through
 * TextFormat and appends it to a per-day, per-identifier file, while DbTraceListen passes the
 * entity to LogWriteDAL under a connection name. LogSynchronBLL reads update logs for a time
 * range, and it stores incoming error, update and detail tables together with the user's sync time
 * inside one transaction. When one of its methods fails, it reports the failure through a fresh
 * LogManage that has a DbTraceListen attached, and it swallows any error raised while doing so.
 */
using System;
using System.IO;
using System.Text;

using GTA.ZENVOVEL.COMM.CommonClass;
using EnumClass = GTA.ZENVOVEL.COMM.CommonClass.EnumClass;
using GTA.ZENVOVEL.COMM.EntityClass.Log;
using GTA.ZENVOVEL.COMM.EntityClass.LogManageTypeDataSet;
using GTA.ZENVOVEL.DAL.DDataQueryDAL.Log;

namespace GTA.ZENVOVEL.BLL.BLogWriteBLL
{
    public class TextTraceListen : ITraceListen
    {
        #region 文本日志文件属性设置

        /// <summary>
        /// Extension added to every log file name.
        /// </summary>
        private const string CFileExt = ".log";
        /// <summary>
        /// Date part of the file name, so each calendar day starts a new file.
        /// </summary>
        private const string CFileNameFormat = "yyyy-MM-dd";//时间格式

        /// <summary>
        /// Folder that receives the files; it stays null if the default constructor throws before
        /// the assignment.
        /// </summary>
        private string m_logPath;
        /// <summary>
        /// One formatter instance, passed to entity.Format for every entry this listener writes.
        /// </summary>
        private IFormat m_format = new TextFormat();

        #endregion 

        #region 构造函数

        /// <summary>
        /// Resolves the "LogPath" app setting against the application base directory and creates
        /// the folder if it is absent; any failure, such as a missing setting making Path.Combine
        /// throw, is swallowed.
        /// </summary>
        public TextTraceListen()
        {
            try
            {
                // A rooted setting value is used as it stands, because Path.Combine returns the
                // second path when it is absolute.
                m_logPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, System.Configuration.ConfigurationManager.AppSettings["LogPath"]);

                if (!Directory.Exists(m_logPath))
                {
                    Directory.CreateDirectory(m_logPath);
                }
            }
            catch
            {
                //忽略错误
            }
        }

        /// <summary>
        /// Takes the folder directly; a relative path resolves against the current working
        /// directory.
        /// </summary>
        public TextTraceListen(string logPath)
        {
            try
            {
                m_logPath = logPath;

                if (!Directory.Exists(m_logPath))
                {
                    Directory.CreateDirectory(m_logPath);
                }
            }
            catch
            {
                //忽略错误
            }
        }

        #endregion 

        #region 实现ITraceListen接口

        /// <summary>
        /// The file name is "{date}_{identifier}.log", so an entity whose identifier is X, written
        /// on day D, goes to "D_X.log". Any failure is swallowed and true is still returned, so
        /// Log.Write never stops at this listener.
        /// </summary>
        public bool Write(LogEntity entity)
        {
            try
            {
                // DateTime.Now is local time, so entries written either side of local midnight
                // land in different files.
                string m_logFileName = Path.Combine(m_logPath, string.Format("{0}_{1}{2}", DateTime.Now.ToString(CFileNameFormat), entity.GetIdentifier(), CFileExt));

                // Append mode creates the file when it is missing. The using block closes the file
                // after every entry, so no handle stays open between writes, and the UTF-16
                // byte-order mark is written only into a new, empty file.
                using (TextWriter sw = new StreamWriter(m_logFileName, true, Encoding.Unicode))
                {
                    sw.WriteLine(entity.Format(m_format));
                }
            }
            catch (Exception)
            {
                //忽略错误
                return true;
            }

            return true;
        }

        #endregion 
    }

    public class LogSynchronBLL
    {
        /// <summary>
        /// 日期不成法修改
        /// </summary>
        private bool ChangeDate(ref DateTime _BeganDate, ref DateTime _EndDate)
        {
            // A reversed range returns false. Equal ends push the end forward one second so that
            // the range is not empty; for example, 10:00:00–10:00:00 becomes 10:00:00–10:00:01,
            // and the ref parameter hands the new end back to the caller.
            if (_EndDate > _BeganDate)
            {
                return true;
            }
            else if (_EndDate < _BeganDate)
            {
                return false;
            }
            else if (_EndDate == _BeganDate)
            {
                _EndDate = _EndDate.AddSeconds(1);
                return true;
            }
            return true;
        }/// <summary>
        /// 日志同步
        /// </summary>
        public bool InsertLog(LogDS _SourceDs, DateTime _EndDate, string _LoginName)
        {
            try
            {
                // A null or empty login name returns false before any database work.
                if (_LoginName == null || _LoginName == "")
                {
                    return false;
                }

                // The data set must hold at least three tables, and all three named tables must be
                // present; otherwise the method falls through to return false.
                if (_SourceDs != null && _SourceDs.Tables.Count >= 3)
                {
                    LogSynchronDAL _LogSynchronDAL = new LogSynchronDAL();
                    if (_SourceDs.TSM_LOG_ERROR != null && _SourceDs.TSM_LOG_UPDATE != null && _SourceDs.TSM_LOG_UPDATEDETAIL != null)
                    {
                        // The three inserts and the user's time write share one ambient
                        // transaction. Returning before Complete, or throwing, disposes the scope
                        // and rolls all of them back, and this includes the case where all three
                        // tables are empty.
                        using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope())
                        {
                            if (_SourceDs.TSM_LOG_ERROR.Rows.Count > 0 || _SourceDs.TSM_LOG_UPDATE.Rows.Count > 0 || _SourceDs.TSM_LOG_UPDATEDETAIL.Rows.Count > 0)
                            {
                                // Each insert must return a non-negative count. The inserts run in
                                // the order update, detail, error, and && skips the later inserts
                                // once one of them returns a negative count.
                                if (_LogSynchronDAL.UpdateLogInsert(_SourceDs, _LoginName) >= 0 && _LogSynchronDAL.UpdateDetailLogInsert(_SourceDs, _LoginName) >= 0 && _LogSynchronDAL.ErrorLogInsert(_SourceDs, _LoginName) >= 0)
                                {
                                    UserLogConfigDAL _UserLogConfigDAL1 = new UserLogConfigDAL();
                                    // DateTime.MaxValue is treated as "no stored time" and leads
                                    // to inserting a row; any other value is overwritten with
                                    // _EndDate. GetUpdateTimeByName below also returns MaxValue
                                    // when it fails.
                                    if (_UserLogConfigDAL1.GetUpdateTimeByName(_LoginName) != DateTime.MaxValue)
                                    {
                                        if (_UserLogConfigDAL1.UpdateTimeByName(_LoginName, _EndDate))
                                        {
                                            scope.Complete();
                                            return true;
                                        }
                                    }
                                    else
                                    {
                                        if (_UserLogConfigDAL1.InsertTimeByName(_LoginName, _EndDate))
                                        {
                                            scope.Complete();
                                            return true;
                                        }
                                    }
                                    // Reached when the time write fails, so the scope rolls back
                                    // the log inserts.
                                    return false;
                                }
                                return false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The nested try keeps a failure while logging from escaping, so after an
                // exception the method still ends by returning false.
                try
                {
                    LogManage _Log = new LogManage();
                    // A new LogManage and listener are built on every failure, so no listener
                    // state carries over between calls.
                    _Log.m_logger.AttachTraceListen(new BLogWriteBLL.DbTraceListen(GTA.ZENVOVEL.COMM.CommonClass.EnumClass.ZenvovelSystemEnum.ZenvovelLog));
                    // The context string records the login name and the end date, to the second.
                    _Log.Wirte(_Log.CreateErrorLog("GTA.ZENVOVEL.BLL.BLogWriteBLL", "InsertLog", EnumLogType.Error, EnumLogLevel.Mediuml, ex.ToString(), "同步日志信息出错。", "Error", "_LoginName= " + _LoginName + "时间 _EndDate=" + _EndDate.ToString("yyyy-MM-dd HH:mm:ss")));
                }
                catch (Exception)
                {
                    //忽略日志错误
                }
            }
            return false;
        }
        /// <summary>
        /// 查询日志同步信息
        /// </summary>
        public LogDS SelectUserLog(ref DateTime _BeganTime, ref DateTime _EndTime)
        {
            // An empty data set is the starting result, and it is what the caller gets when the
            // range is reversed or the query throws.
            LogDS _LogDS1 = new LogDS();
            try
            {
                LogSynchronDAL _LogSynchronDAL1 = new LogSynchronDAL();

                // ChangeDate may move _EndTime forward one second, and because it is passed by ref
                // the caller sees the adjusted end.
                if (ChangeDate(ref _BeganTime, ref _EndTime))
                {
                    _LogDS1 = _LogSynchronDAL1.UpdateLogInfoSelect(_BeganTime, _EndTime);
                }
            }
            catch (Exception ex)
            {
                try
                {
                    LogManage _Log = new LogManage();
                    _Log.m_logger.AttachTraceListen(new BLogWriteBLL.DbTraceListen(GTA.ZENVOVEL.COMM.CommonClass.EnumClass.ZenvovelSystemEnum.ZenvovelLog));
                    _Log.Wirte(_Log.CreateErrorLog("GTA.ZENVOVEL.BLL.BLogWriteBLL", "SelectUserLog", EnumLogType.Error, EnumLogLevel.Mediuml, ex.ToString(), "同步日志信息出错。", "Error", "_BeganTime= " + _BeganTime.ToString("yyyy-MM-dd HH:mm:ss") + "时间 _EndDate=" + _EndTime.ToString("yyyy-MM-dd HH:mm:ss")));
                }
                catch (Exception)
                {
                    //忽略日志错误
                }
            }
            return _LogDS1;
        }
        /// <summary>
        /// 获取时间
        /// </summary>
        public DateTime GetUpdateTimeByName(string _LoginName)
        {
            try
            {
                // Whatever the DAL returns is passed straight through; on an exception the method
                // logs it and returns DateTime.MaxValue.
                UserLogConfigDAL _UserLogConfigDAL1 = new UserLogConfigDAL();
                return _UserLogConfigDAL1.GetUpdateTimeByName(_LoginName);
            }
            catch (Exception ex)
            {
                try
                {
                    LogManage _Log = new LogManage();
                    _Log.m_logger.AttachTraceListen(new BLogWriteBLL.DbTraceListen(GTA.ZENVOVEL.COMM.CommonClass.EnumClass.ZenvovelSystemEnum.ZenvovelLog));
                    _Log.Wirte(_Log.CreateErrorLog("GTA.ZENVOVEL.BLL.BLogWriteBLL", "GetUpdateTimeByName", EnumLogType.Error, EnumLogLevel.Mediuml, ex.ToString(), "同步日志信息出错。", "Error", "_LoginName= " + _LoginName));
                }
                catch (Exception)
                {
                    //忽略日志错误
                }
            }
            return DateTime.MaxValue;
        }
    }

    public class DbTraceListen : ITraceListen
    {
        /// <summary>
        /// Connection setting passed to LogWriteDAL; it defaults to the ZenvovelLog value unless
        /// the constructor overrides it.
        /// </summary>
        private string m_logConnection = EnumClass.ZenvovelSystemEnum.ZenvovelLog;

        #region 构造函数

        public DbTraceListen()
        {
        }

        public DbTraceListen(string logConnection)
        {
            m_logConnection = logConnection;
        }
        #endregion

        #region ITraceListen 成员

        public bool Write(LogEntity entity)
        {
            try
            {
                // A new DAL is made for every entity, and any exception turns into false, which
                // stops Log.Write from calling any listener attached after this one.
                return (new LogWriteDAL(m_logConnection)).Write(entity);
            }
            catch
            {
                return false;
            }
        }

        #endregion 
    }

    /// <summary>
    /// Renders each of the three entity kinds as a labelled block of lines. Every line ends in
    /// CRLF, and each block closes with an END line followed by a blank line.
    /// </summary>
    public class TextFormat : IFormat
    {

        #region IFormat 成员

        public string GetErrorLogFormat(ErrorLogEntity entity)
        {
            StringBuilder sb = new StringBuilder();

            // The header date is the time of formatting, written by DateTime.ToString in the
            // current culture; it is not a time taken from the entity.
            sb.AppendFormat("------------------------------软件错误------日期：{0}------------------------\r\n", DateTime.Now.ToString());
            sb.AppendFormat("应用程序名称：{0}\r\n", entity.ApplicationName);
            sb.AppendFormat("功能编码：{0}\r\n", entity.FunctionCode);
            sb.AppendFormat("模块名称：{0}\r\n", entity.ModeCode);
            sb.AppendFormat("主机IP：{0}\r\n", entity.HostIP);
            sb.AppendFormat("主机名称：{0}\r\n", entity.HostName);
            sb.AppendFormat("主机MAC地址：{0}\r\n", entity.HostMAC);
            sb.AppendFormat("用户登录名：{0}\r\n", entity.LoginName);
            sb.AppendFormat("日志类型：{0}\r\n", entity.LogTypeId);
            sb.AppendFormat("日志级别：{0}\r\n", entity.Level);
            sb.AppendFormat("错误信息：{0}\r\n", entity.ErrorMessage);
            sb.AppendFormat("错误代码：{0}\r\n", entity.ErrorCode);
            sb.AppendFormat("日志信息：{0}\r\n", entity.LogMessage);
            sb.AppendFormat("上下文信息：{0}\r\n", entity.Context);
            sb.Append("----------------------------------END----------------------------------------\r\n\r\n");

            return sb.ToString();
        }

        public string GetOperationLogFormat(OperationLogEntity entity)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("------------------------------业务日志------日期：{0}------------------------\r\n", DateTime.Now.ToString());
            sb.AppendFormat("应用程序名称：{0}\r\n", entity.ApplicationName);
            sb.AppendFormat("功能编码：{0}\r\n", entity.FunctionCode);
            sb.AppendFormat("模块名称：{0}\r\n", entity.ModeCode);
            sb.AppendFormat("主机IP：{0}\r\n", entity.HostIP);
            sb.AppendFormat("主机名称：{0}\r\n", entity.HostName);
            sb.AppendFormat("主机MAC地址：{0}\r\n", entity.HostMAC);
            sb.AppendFormat("用户登录名：{0}\r\n", entity.LoginName);
            sb.AppendFormat("日志类型：{0}\r\n", entity.LogTypeId);
            sb.AppendFormat("日志信息：{0}\r\n", entity.LogMessage);
            sb.AppendFormat("上下文信息：{0}\r\n", entity.Context);
            sb.Append("----------------------------------END----------------------------------------\r\n\r\n");

            return sb.ToString();
        }

        public string GetCapabilityLogFormat(CapabilityLogEntity entity)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("------------------------------性能日志------日期：{0}------------------------\r\n", DateTime.Now.ToString());
            sb.AppendFormat("应用程序名称：{0}\r\n", entity.ApplicationName);
            sb.AppendFormat("功能编码：{0}\r\n", entity.FunctionCode);
            sb.AppendFormat("模块名称：{0}\r\n", entity.ModeCode);
            sb.AppendFormat("主机IP：{0}\r\n", entity.HostIP);
            sb.AppendFormat("主机名称：{0}\r\n", entity.HostName);
            sb.AppendFormat("主机MAC地址：{0}\r\n", entity.HostMAC);
            sb.AppendFormat("用户登录名：{0}\r\n", entity.LoginName);
            sb.AppendFormat("日志类型：{0}\r\n", entity.LogTypeId);
            sb.AppendFormat("上下文信息：{0}\r\n", entity.Context);
            // Capability entries carry start and end times in place of the level and error fields.
            sb.AppendFormat("功能开始时间：{0}\r\n", entity.StartTime);
            sb.AppendFormat("功能结束时间：{0}\r\n", entity.EndTime);
            sb.Append("----------------------------------END----------------------------------------\r\n\r\n");

            return sb.ToString();
        }

        #endregion

        #region 增加解决mono编译的问题

        /// <summary>
        /// Always returns null.
        /// </summary>
        public object [] Parameters
        {
            get { return null; }
        }

        #endregion 
    }
}
