/*
 * Writes log rows through LogManage with a DbTraceListen, through UpdateLogBLL and through
 * LogSynchronBLL, then reads them back with raw SQL via Scalar or with the query DAL classes. The
 * rows go to the local log connection ZenvovelLog and the central ZenvovelGTALog. Mark supplies
 * the module code, version or login that the filtered queries match on. Filtered counts can
 * therefore be exact, while unfiltered ones also see earlier runs and are only checked as lower
 * bounds. The central update-log test first copies local rows there with InsertLog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.COMM.CommonClass.EnumClass;
using GTA.ZENVOVEL.COMM.EntityClass.GTALogManage;
using GTA.ZENVOVEL.COMM.EntityClass.Log;
using GTA.ZENVOVEL.COMM.EntityClass.LogManage;
using GTA.ZENVOVEL.COMM.EntityClass.LogManageTypeDataSet;
using GTA.ZENVOVEL.DAL.DDataQueryDAL.GTALogManage;
using GTA.ZENVOVEL.DAL.DDataQueryDAL.LanLogManage;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Xunit;

namespace GTA.ZENVOVEL.Tests
{
    /// <summary>
    /// The log jobs of 002 and 005 against MariaDB (stubs/Database/start-db.sh, connection strings in App.config).
    /// Each test marks its rows with a fresh code, so the tests don't depend on what the databases already hold.
    /// </summary>
    public class DatabaseTests
    {
        /// <summary>
        /// Gives 'T' plus the first 12 hex digits of a new GUID, 13 characters in all, distinct
        /// enough that a filter on it matches only the calling test's rows.
        /// </summary>
        private static string Mark() { return "T" + Guid.NewGuid().ToString("N").Substring(0, 12); }

        private static object Scalar(string connection, string sql, string mark)
        {
            Database db = DatabaseFactory.CreateDatabase(connection);
            var cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "M", DbType.String, mark);
            return db.ExecuteScalar(cmd);
        }

        /// <summary>
        /// The returned LogManage writes through a DbTraceListen on the given connection name;
        /// callers may attach more listeners to its m_logger afterwards.
        /// </summary>
        private static LogManage Logger(string connection)
        {
            var log = new LogManage();
            log.m_logger.AttachTraceListen(new DbTraceListen(connection));
            return log;
        }

        /// <summary>
        /// Writes one client, automatic update record for the module and new version, with one
        /// detail per file name marked OK and timed now. The old version stays unset, which the
        /// lookups with OLDVERSION IS NULL depend on.
        /// </summary>
        private static void WriteUpdate(string module, string newVersion, params string[] details)
        {
            var entity = new UpdateLogEntity { ModuleCode = module, NewVersion = newVersion, UpdateType = EnumUpdateType.Client, UpdateMode = EnumUpdateModel.Auto };
            var list = new List<UpdateLogDetailEntity>();
            foreach (string d in details)
                list.Add(new UpdateLogDetailEntity { UpdateText = d, UpdateResult = "OK", UpdateStartTime = DateTime.Now, UpdateEndtime = DateTime.Now });
            new UpdateLogBLL().WriteUpdateLog(entity, list);
        }

        [Fact]
        public void LogManage_DbTraceListen_WritesErrorOperationAndCapabilityLogs()
        {
            string m = Mark();
            // The queries below name the connection by the literal 'ZenvovelLog', so they find
            // these rows only if ZenvovelSystemEnum.ZenvovelLog holds that same name.
            LogManage log = Logger(ZenvovelSystemEnum.ZenvovelLog);
            Assert.True(log.Wirte(log.CreateErrorLog(m, "FE", EnumLogType.Client, EnumLogLevel.ERROR, "boom", "E1", "msg", "ctx")));
            // The null context is matched below by CONTEXT IS NULL, so it must be stored as SQL
            // NULL and not as an empty string.
            Assert.True(log.Wirte(log.CreateOperationLog(m, "FO", EnumLogType.Client, "opened", null)));
            Assert.True(log.Wirte(log.CreateCapabilityLog(m, "FC", EnumLogType.Client, "ctx", DateTime.Now.AddSeconds(-2), DateTime.Now)));

            Assert.Equal("boom", Scalar("ZenvovelLog", "SELECT ERRORINFO FROM TSM_LOG_ERROR WHERE MODULECODE=@M", m));
            Assert.Equal("opened", Scalar("ZenvovelLog", "SELECT LOGINFO FROM TSM_LOG_OPERATION WHERE MODULECODE=@M AND CONTEXT IS NULL", m));
            // No log time is passed to CreateCapabilityLog, so LOGDATETIME IS NOT NULL checks that
            // the write path fills it in.
            Assert.Equal("FC", Scalar("ZenvovelLog", "SELECT FUNCTIONCODE FROM TSM_LOG_CAPABILITY WHERE MODULECODE=@M AND LOGDATETIME IS NOT NULL", m));
        }

        [Fact]
        public void LogWrite_MissingConnectionName_IsRefusedAndStopsLaterListeners()
        {
            string m = Mark();
            // Listeners are attached in this order: first one on a connection name expected to be
            // unconfigured, then a working one on ZenvovelLog.
            LogManage log = Logger("NoSuchConnection");
            log.m_logger.AttachTraceListen(new DbTraceListen(ZenvovelSystemEnum.ZenvovelLog));

            // The false result, together with the zero count in ZenvovelLog, shows that the
            // failing first listener kept the second from writing.
            Assert.False(log.Wirte(log.CreateOperationLog(m, "F", EnumLogType.Client, "x", "y")));
            Assert.Equal(0L, Convert.ToInt64(Scalar("ZenvovelLog", "SELECT COUNT(*) FROM TSM_LOG_OPERATION WHERE MODULECODE=@M", m)));
        }

        [Fact]
        public void UpdateLogBLL_WriteUpdateLog_WritesDetailsUnderTheNewId()
        {
            string m = Mark();
            WriteUpdate(m, "2.0", "a.dll", "b.dll");

            // Scalar returns null when no record has this mark and an unset old version, and
            // Assert.NotNull then reports it.
            object id = Scalar("ZenvovelLog", "SELECT UPDATEID FROM TSM_LOG_UPDATE WHERE MODULECODE=@M AND OLDVERSION IS NULL", m);
            Assert.NotNull(id);
            Database db = DatabaseFactory.CreateDatabase("ZenvovelLog");
            var cmd = db.GetSqlStringCommand("SELECT UPDATETXT FROM TSM_LOG_UPDATEDETAIL WHERE UPDATEID=@ID ORDER BY UPDATETXT");
            // Details come back only if they were stored under the generated id of the new record;
            // the ORDER BY above makes a.dll the first row.
            db.AddInParameter(cmd, "ID", DbType.Int32, id);
            DataTable details = db.ExecuteDataSet(cmd).Tables[0];
            Assert.Equal(new object[] { "a.dll", "b.dll" }, new[] { details.Rows[0][0], details.Rows[1][0] });
        }

        [Fact]
        public void LogSynchron_SelectUserLog_ThenInsertLog_CopiesToCentralAndKeepsTheWatermark()
        {
            string m = Mark(), login = Mark();
            // The entry is made by a plain LogManage but written by the one with the database
            // listener; the Contains check below covers the unchecked result.
            Logger(ZenvovelSystemEnum.ZenvovelLog).Wirte(new LogManage().CreateErrorLog(m, "F", EnumLogType.Client, EnumLogLevel.WARN, "e", "c", "l", "x"));
            WriteUpdate(m, "3.0", "c.dll");
            // A two-minute window around now, holding both new rows along with any others written
            // in it.
            DateTime begin = DateTime.Now.AddMinutes(-1), end = DateTime.Now.AddMinutes(1);

            var bll = new LogSynchronBLL();
            LogDS ds = bll.SelectUserLog(ref begin, ref end);
            Assert.Contains(ds.TSM_LOG_ERROR.Select(), r => Equals(r["MODULECODE"], m));
            Assert.Contains(ds.TSM_LOG_UPDATE.Select(), r => Equals(r["MODULECODE"], m));
            Assert.Contains(ds.TSM_LOG_UPDATEDETAIL.Select(), r => Equals(r["UPDATETXT"], "c.dll"));

            DateTime first = new DateTime(2030, 1, 2, 3, 4, 5), second = first.AddHours(1);
            // A fresh login has no watermark yet, and that reads as DateTime.MaxValue.
            Assert.Equal(DateTime.MaxValue, bll.GetUpdateTimeByName(login));
            Assert.True(bll.InsertLog(ds, first, login));   // no watermark yet: inserted
            Assert.Equal(first, bll.GetUpdateTimeByName(login));
            Assert.True(bll.InsertLog(ds, second, login));  // watermark there: updated
            Assert.Equal(second, bll.GetUpdateTimeByName(login));

            // The same DataSet went in twice under this login, so each central table must hold
            // twice the selected rows: 3 selected error rows would mean 6 found. InsertLog thus
            // appends the log rows on each call, while the watermark is updated in place.
            Assert.Equal(2L * ds.TSM_LOG_ERROR.Rows.Count, Convert.ToInt64(Scalar("ZenvovelGTALog", "SELECT COUNT(*) FROM TSM_LOG_ERROR WHERE LOGINNAME=@M", login)));
            Assert.Equal(2L * ds.TSM_LOG_UPDATEDETAIL.Rows.Count, Convert.ToInt64(Scalar("ZenvovelGTALog", "SELECT COUNT(*) FROM TSM_LOG_UPDATEDETAIL WHERE LOGINNAME=@M", login)));
        }

        [Fact]
        public void CapabilityLogDAL_PagesWithAndWithoutFilters()
        {
            string m = Mark();
            LogManage log = Logger(ZenvovelSystemEnum.ZenvovelGTALog);
            for (int i = 0; i < 3; i++)
                Assert.True(log.Wirte(log.CreateCapabilityLog(m, "F" + i, EnumLogType.Client, "ctx", DateTime.Now, DateTime.Now)));
            // A row under another mark, left out by the filtered queries but counted by the
            // unfiltered one.
            Assert.True(log.Wirte(log.CreateCapabilityLog(Mark(), "F", EnumLogType.Client, "ctx", DateTime.Now, DateTime.Now)));

            var dal = new CapabilityLogDAL();
            int rowCount;
            // Start and end are both today, so the end date has to take in rows logged during
            // today.
            var filter = new CapabiLogParameter { LOGTYPEID = (int)EnumLogType.Client, LOGDATESTARTTIME = DateTime.Today, LOGDATEENDTIME = DateTime.Today, LIKECONDITION = m };
            // Page 1 of size 2 returns 2 of the 3 matches. rowCount is the total over all pages,
            // and page 2 then holds 3 - 2 = 1 row.
            Assert.Equal(2, dal.GetAllCapabiLogInfo(filter, 1, 2, out rowCount).Rows.Count);
            Assert.Equal(3, rowCount);
            Assert.Single(dal.GetAllCapabiLogInfo(filter, 2, 2, out rowCount).Rows);   // same instance again
            Assert.Equal(3, rowCount);
            dal.GetAllCapabiLogInfo(new CapabiLogParameter(), 1, 10, out rowCount);
            Assert.True(rowCount >= 4);
            Assert.Empty(dal.GetAllCapabiLogInfo(new CapabiLogParameter { LOGTYPEID = (int)EnumLogType.Server, LIKECONDITION = m }, 1, 10, out rowCount).Rows);
            Assert.Equal(0, rowCount);
        }

        [Fact]
        public void ErrorLogQueryDAL_PagesWithAndWithoutFilters()
        {
            string m = Mark();
            LogManage log = Logger(ZenvovelSystemEnum.ZenvovelGTALog);
            log.Wirte(log.CreateErrorLog(m, "F", EnumLogType.Client, EnumLogLevel.FATL, "e1", "c", "l", "x"));
            log.Wirte(log.CreateErrorLog(m, "F", EnumLogType.Client, EnumLogLevel.INFO, "e2", "c", "l", "x"));

            var dal = new ErrorLogQueryDAL();
            int rowCount;
            // Only a start date is set; the level filter keeps FATL entry e1 and drops INFO entry
            // e2 under the same mark.
            var filter = new ErrorLogParameter { LOGLEVELID = (int)EnumLogLevel.FATL, LOGDATESTARTTIME = DateTime.Today, LIKECONDITION = m };
            Assert.Equal("e1", dal.GetAllErrorLogInfo(filter, 1, 10, out rowCount)[0].ERRORINFO);
            Assert.Equal(1, rowCount);
            dal.GetAllErrorLogInfo(new ErrorLogParameter(), 1, 1, out rowCount);
            Assert.True(rowCount >= 2);
        }

        [Fact]
        public void OperationLogQueryDAL_PagesWithAndWithoutFilters()
        {
            string m = Mark();
            LogManage log = Logger(ZenvovelSystemEnum.ZenvovelGTALog);
            log.Wirte(log.CreateOperationLog(m, "F", EnumLogType.Client, "op1", "x"));
            log.Wirte(log.CreateOperationLog(m, "F", EnumLogType.Server, "op2", "x"));

            var dal = new OperationLogQueryDAL();
            int rowCount;
            // Only an end date is set; the type filter keeps server entry op2 and drops client
            // entry op1.
            var filter = new OperationLogParameter { LOGTYPEID = (int)EnumLogType.Server, LOGDATEENDTIME = DateTime.Today, LIKECONDITION = m };
            Assert.Equal("op2", dal.GetAllOperationLogInfo(filter, 1, 10, out rowCount).Rows[0]["LOGINFO"]);
            Assert.Equal(1, rowCount);
            dal.GetAllOperationLogInfo(new OperationLogParameter(), 1, 1, out rowCount);
            Assert.True(rowCount >= 2);
        }

        [Fact]
        public void UpdateLogQueryDAL_PagesTheCentralUpdateLogWithAndWithoutFilters()
        {
            string m = Mark(), login = Mark();
            // Rows reach the central update log here by copying: a local update record is written,
            // then InsertLog copies it under a fresh login with the window end as the watermark.
            WriteUpdate(m, "4.0", "d.dll");
            DateTime begin = DateTime.Now.AddMinutes(-1), end = DateTime.Now.AddMinutes(1);
            var bll = new LogSynchronBLL();
            Assert.True(bll.InsertLog(bll.SelectUserLog(ref begin, ref end), end, login));

            var dal = new UpdateLogQueryDAL();
            int rowCount;
            var filter = new UpdateLogParameter { UPDATATYPEID = (int)EnumUpdateType.Client, LOGDATESTARTTIME = DateTime.Today, LOGDATEENDTIME = DateTime.Today, LIKECONDITION = m };
            Assert.Equal(login, dal.GetAllUpdateLogInfo(filter, 1, 10, out rowCount).Rows[0]["LOGINNAME"]);
            Assert.Equal(1, rowCount);
            Assert.Equal(login, dal.GetUpdateLogAndDetailInfo(new UpdateLogParameter { LIKECONDITION = m }).Rows[0]["LOGINNAME"]);
            dal.GetAllUpdateLogInfo(new UpdateLogParameter(), 1, 1, out rowCount);
            Assert.True(rowCount >= 1);
        }

        [Fact]
        public void LanLogQueryDAL_PagesTheLocalUpdateLogWithAndWithoutFilters()
        {
            string m = Mark();
            // Module code 'M' is the same on every run, so the mark goes into the new version.
            // LIKECONDITION has to match the version for the filter to find this run's rows.
            WriteUpdate("M", m, "e.dll", "f.dll");

            var dal = new LogQueryDAL();
            int rowCount;
            var filter = new LogUpdateParameter { UPDATATYPEID = (int)EnumUpdateType.Client, LIKECONDITION = m };
            // The two detail files give two rows; page 2 of size 1 holds the second, and rowCount
            // is 2.
            Assert.Single(dal.GetLogUpdateInfo(filter, 2, 1, out rowCount).Rows);   // one row per detail
            Assert.Equal(2, rowCount);
            Assert.Equal(2, dal.GetLogUpdateInfo(filter).Rows.Count);             // same instance, unpaged overload
            Assert.Equal(2, dal.GetLogUpdateInfo(new LogUpdateParameter { LIKECONDITION = m, LOGDATEENDTIME = DateTime.Now.AddDays(1) }).Rows.Count);   // only the end date
            dal.GetLogUpdateInfo(new LogUpdateParameter(), 1, 1, out rowCount);
            Assert.True(rowCount >= 2);
        }
    }
}
