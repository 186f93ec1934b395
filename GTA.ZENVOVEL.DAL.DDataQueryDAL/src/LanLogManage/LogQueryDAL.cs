/*
 * Queries update log entries joined with their detail rows and returns them as a typed table. Two
 * overloads share one base SELECT. The paged overload filters by keyword, date range and update
 * type, then hands the command and SQL text to CommPager for paging and a total count. The unpaged
 * overload filters only by keyword and dates, uses an inclusive end date without the one-day
 * shift, and loads every matching row in one call. In both overloads the parameters are added
 * under the same tests as their SQL clauses.
 */
using System;

using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Data.Sql;
using GTA.ZENVOVEL.COMM.EntityClass;
using LogManageTypeDataSet = GTA.ZENVOVEL.COMM.EntityClass.LogManageTypeDataSet;
using GTA.ZENVOVEL.COMM.EntityClass.LogManage;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.COMM.CommonClass.EnumClass;

namespace GTA.ZENVOVEL.DAL.DDataQueryDAL.LanLogManage
{
    /// <summary>
    /// 更新日志查询DAL
    /// </summary>
    public class LogQueryDAL
    {
        #region 数据库操作语句
        /// <summary>
        /// A LEFT OUTER JOIN keeps an update with no detail rows as one result row with null detail
        /// columns; an update with several details yields one row per detail.
        /// </summary>
        string SQL_SELECT_LOGUPDATEANDDETAIL = @"SELECT A.UPDATEID,A.APPLICATIONNAME,
                                                         A.LOGDATETIME,A.NEWVERSION,A.OLDVERSION,
                                                         A.UPDATEMODEID,A.UPDATETYPEID,
                                                         B.UPDATETXT,B.UPDATEDESCRIBE,
                                                         B.UPDATERESULT,B.UPDATEDETAILID,
                                                         B.UPDATESTARTTIME,B.UPDATEENDTIME
                                                        FROM (TSM_LOG_UPDATE A 
                                                        LEFT OUTER JOIN
                                                         TSM_LOG_UPDATEDETAIL B
                                                        ON A.UPDATEID=B.UPDATEID)
                                                        WHERE 1=1";

        #endregion

        /// <summary>
        /// 更新日志分页查询
        /// </summary>
        /// <param name="logUpdateParameter"></param>
        /// <returns></returns>        
        public LogManageTypeDataSet.LogUpdateDS.TSM_LogUpdateDataTable  GetLogUpdateInfo(LogUpdateParameter logUpdateParameter,int pageNo,int pageSize,out int rowCount)
        {
            LogManageTypeDataSet.LogUpdateDS LogUpdateInfoDataSet = new LogManageTypeDataSet.LogUpdateDS();
            // Clauses go into this local copy, so the field stays as the bare template for later
            // calls.
            string SQL_SELECT_LOGUPDATEANDDETAIL = this.SQL_SELECT_LOGUPDATEANDDETAIL;

            // One keyword is ORed across detail text, description, result and both version
            // columns, in parentheses so it combines with the other filters as a single AND term.
            if (logUpdateParameter.LIKECONDITION!=null && !string.IsNullOrEmpty(logUpdateParameter.LIKECONDITION))
            {
                SQL_SELECT_LOGUPDATEANDDETAIL += @" AND (UPDATETXT LIKE @LIKECONDITION";
                SQL_SELECT_LOGUPDATEANDDETAIL += @" OR UPDATEDESCRIBE LIKE @LIKECONDITION";
                SQL_SELECT_LOGUPDATEANDDETAIL += @" OR UPDATERESULT LIKE @LIKECONDITION";
                SQL_SELECT_LOGUPDATEANDDETAIL += @" OR NEWVERSION LIKE @LIKECONDITION";
                SQL_SELECT_LOGUPDATEANDDETAIL += @" OR OLDVERSION LIKE @LIKECONDITION)";
            
            }
            // INIT_DATETIME means "no bound"; both bounds give BETWEEN, one bound gives >= or <,
            // and none adds no clause.
            if (logUpdateParameter.LOGDATESTARTTIME != AppGlobalVariable.INIT_DATETIME  && logUpdateParameter.LOGDATEENDTIME != AppGlobalVariable.INIT_DATETIME)
            {
                SQL_SELECT_LOGUPDATEANDDETAIL += @" AND (LOGDATETIME BETWEEN  @LOGDATESTARTTIME and  @LOGDATEENDTIME)";
            }
            else if (logUpdateParameter.LOGDATESTARTTIME != AppGlobalVariable.INIT_DATETIME && logUpdateParameter.LOGDATEENDTIME == AppGlobalVariable.INIT_DATETIME)
            {
                SQL_SELECT_LOGUPDATEANDDETAIL += @" AND (LOGDATETIME >= @LOGDATESTARTTIME)";
            }
            else if (logUpdateParameter.LOGDATESTARTTIME == AppGlobalVariable.INIT_DATETIME && logUpdateParameter.LOGDATEENDTIME != AppGlobalVariable.INIT_DATETIME)
            {
                SQL_SELECT_LOGUPDATEANDDETAIL += @" AND (LOGDATETIME < @LOGDATEENDTIME)";
            }

            // int.MaxValue means no update-type filter; only this paged overload offers it.
            if (logUpdateParameter.UPDATATYPEID != int.MaxValue)
            {
                SQL_SELECT_LOGUPDATEANDDETAIL += @"AND (UPDATETYPEID=@UPDATETYPEID)";
            }
            // This query reads from ZenvovelLog, while the other log queries use ZenvovelGTALog.
            Database database = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelLog);
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_SELECT_LOGUPDATEANDDETAIL);
            
            if (logUpdateParameter.LIKECONDITION != null && !string.IsNullOrEmpty(logUpdateParameter.LIKECONDITION))
            {
                // The % on both sides makes the keyword match anywhere in the searched columns.
                database.AddInParameter(dbCommand, "LIKECONDITION", DbType.String, "%" + logUpdateParameter.LIKECONDITION + "%");
            }
            if (logUpdateParameter.LOGDATESTARTTIME != AppGlobalVariable.INIT_DATETIME)
            {
                database.AddInParameter(dbCommand, "LOGDATESTARTTIME", DbType.DateTime, logUpdateParameter.LOGDATESTARTTIME);
            }
            if (logUpdateParameter.LOGDATEENDTIME != AppGlobalVariable.INIT_DATETIME)
            {
                // Shifting the end forward one day makes the < branch take in the whole end day
                // when the end value is a midnight date.
                database.AddInParameter(dbCommand, "LOGDATEENDTIME", DbType.DateTime, logUpdateParameter.LOGDATEENDTIME.AddDays(1));
            }
            if (logUpdateParameter.UPDATATYPEID != int.MaxValue)
            {
                // The placeholder name here must match the @UPDATETYPEID spelling in the clause
                // above, even though the parameter object's property is spelled differently.
                database.AddInParameter(dbCommand, "UPDATETYPEID", DbType.Int32, logUpdateParameter.UPDATATYPEID);
            }

            // rowCount is an out argument, so CommPager must assign it; the SQL text goes in along
            // with the command.
            CommPager.QueryLogQueryPager(database, dbCommand, SQL_SELECT_LOGUPDATEANDDETAIL, pageNo, pageSize, out rowCount, LogUpdateInfoDataSet,
                                              LogUpdateInfoDataSet.TSM_LogUpdate.TableName);

            // Only the table is returned; it belongs to the local dataset created at the start of
            // this call.
            return LogUpdateInfoDataSet.TSM_LogUpdate;
        }

        /// <summary>
        /// 根据参数获得更新日志详细记录集合
        /// </summary>
        /// <returns></returns>
        public LogManageTypeDataSet.LogUpdateDS.TSM_LogUpdateDataTable GetLogUpdateInfo(LogUpdateParameter logUpdateParameter)
        {
            LogManageTypeDataSet.LogUpdateDS LogUpdateInfoDataSet = new LogManageTypeDataSet.LogUpdateDS();
            string SQL_SELECT_LOGUPDATEANDDETAIL = this.SQL_SELECT_LOGUPDATEANDDETAIL;
            // The five separate tests share one condition, so either all five pieces are added or
            // none; the opening parenthesis here and the closing one on the last piece stay
            // balanced only because of that.
            if (logUpdateParameter.LIKECONDITION != null && !string.IsNullOrEmpty(logUpdateParameter.LIKECONDITION))
            {
                SQL_SELECT_LOGUPDATEANDDETAIL += @" AND (UPDATETXT LIKE @LIKECONDITION";
            }
            if (logUpdateParameter.LIKECONDITION != null && !string.IsNullOrEmpty(logUpdateParameter.LIKECONDITION))
            {
                SQL_SELECT_LOGUPDATEANDDETAIL += @" OR UPDATEDESCRIBE LIKE @LIKECONDITION";
            }
            if (logUpdateParameter.LIKECONDITION != null && !string.IsNullOrEmpty(logUpdateParameter.LIKECONDITION))
            {
                SQL_SELECT_LOGUPDATEANDDETAIL += @" OR UPDATERESULT LIKE @LIKECONDITION";
            }
            if (logUpdateParameter.LIKECONDITION != null && !string.IsNullOrEmpty(logUpdateParameter.LIKECONDITION))
            {
                SQL_SELECT_LOGUPDATEANDDETAIL += @" OR NEWVERSION LIKE @LIKECONDITION";
            }
            if (logUpdateParameter.LIKECONDITION != null && !string.IsNullOrEmpty(logUpdateParameter.LIKECONDITION))
            {
                SQL_SELECT_LOGUPDATEANDDETAIL += @" OR OLDVERSION LIKE @LIKECONDITION)";
            }
            // BETWEEN is used when both bounds are set, a single comparison when only one is set.
            if (logUpdateParameter.LOGDATESTARTTIME !=AppGlobalVariable.INIT_DATETIME && logUpdateParameter.LOGDATEENDTIME!=AppGlobalVariable.INIT_DATETIME)
            {
                SQL_SELECT_LOGUPDATEANDDETAIL += @" AND (LOGDATETIME BETWEEN  @LOGDATESTARTTIME and  @LOGDATEENDTIME)";
            }
            else if (logUpdateParameter.LOGDATESTARTTIME != AppGlobalVariable.INIT_DATETIME)
            {
                // This else-if reaches here only when the end is unset, so it matches the paged
                // overload's start-only case.
                SQL_SELECT_LOGUPDATEANDDETAIL += @" AND (LOGDATETIME >= @LOGDATESTARTTIME)";
            }
            else if (logUpdateParameter.LOGDATEENDTIME != AppGlobalVariable.INIT_DATETIME)
            {
                // Unlike the paged overload, the end value is used as given with <=, so a midnight
                // end date keeps only entries stamped exactly at that midnight, not the rest of
                // that day.
                SQL_SELECT_LOGUPDATEANDDETAIL += @" AND (LOGDATETIME <= @LOGDATEENDTIME)";
            }

            Database database = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelLog);
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_SELECT_LOGUPDATEANDDETAIL);
            
            if (logUpdateParameter.LIKECONDITION != null && !string.IsNullOrEmpty(logUpdateParameter.LIKECONDITION))
            {
                database.AddInParameter(dbCommand, "LIKECONDITION", DbType.String, "%" + logUpdateParameter.LIKECONDITION + "%");
            }
            if (logUpdateParameter.LOGDATESTARTTIME != AppGlobalVariable.INIT_DATETIME)
            {
                database.AddInParameter(dbCommand, "LOGDATESTARTTIME", DbType.DateTime, logUpdateParameter.LOGDATESTARTTIME);
            }
            if (logUpdateParameter.LOGDATEENDTIME != AppGlobalVariable.INIT_DATETIME)
            {
                // No AddDays here; the end bound is used exactly as passed in, which the BETWEEN
                // and <= clauses above rely on.
                database.AddInParameter(dbCommand, "LOGDATEENDTIME", DbType.DateTime, logUpdateParameter.LOGDATEENDTIME);
            }

            // LoadDataSet fills the named table with every row the command returns, with no paging
            // or total count.
            database.LoadDataSet(dbCommand, LogUpdateInfoDataSet, LogUpdateInfoDataSet.TSM_LogUpdate.TableName);
            return LogUpdateInfoDataSet.TSM_LogUpdate;
        }
    }
}
