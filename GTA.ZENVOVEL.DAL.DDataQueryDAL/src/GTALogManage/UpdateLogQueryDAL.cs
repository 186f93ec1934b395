/*
 * Queries the upgrade log through the ZenvovelGTALog connection. Both list queries start from a
 * "WHERE 1=1" base and add optional filters for update type, a log-date range and a substring
 * search over several text columns. They then bind only the parameters whose filters were added,
 * where int.MaxValue for the type and AppGlobalVariable.INIT_DATETIME for each date mean no
 * filter. GetAllUpdateLogInfo pages over the header table alone, GetUpdateLogAndDetailInfo joins
 * headers to their details and accepts an extra condition, and
 * GetUpdateDetailLogByUpdataIDAndLogName fetches one update's details.
 */
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.COMM.CommonClass.EnumClass;
using GTA.ZENVOVEL.COMM.EntityClass.GTALogManageTypeDataSet;
using System.Data.Common;
using GTA.ZENVOVEL.COMM.EntityClass.GTALogManage;

namespace GTA.ZENVOVEL.DAL.DDataQueryDAL.GTALogManage
{
    /// <summary>
    /// 数据访问层类,负责升级日志的查询功能
    /// </summary>
    public class UpdateLogQueryDAL
    {
        #region SQL语句
        /// <summary>
        /// The base text ends in "WHERE 1=1" so that every optional filter can be appended as " AND
        /// (...)".
        /// </summary>
        private string SQL_SELECT_UPDATEALL = "SELECT * FROM TSM_LOG_UPDATE WHERE 1=1";
        /// <summary>
        /// A detail row is identified by the pair UPDATEID and LOGINNAME, not by UPDATEID alone.
        /// </summary>
        private string SQL_GETUPDATEDETAIL_BYUPDATAIDANDLOGNAME = @"SELECT * FROM TSM_LOG_UPDATEDETAIL
                                                         WHERE UPDATEID=@UPDATEID AND LOGINNAME=@LOGINNAME";
        /// <summary>
        /// The left outer join keeps headers that have no detail row, with the B columns null, and
        /// matches on both UPDATEID and LOGINNAME.
        /// </summary>
        private string SQL_SELECT_GETUPDATAANDDETAIL = @"SELECT A.UPDATEID,A.UPDATETYPEID,
                                                          A.UPDATEMODEID,A.LOGINNAME,A.USERLOGINNAME,
                                                          A.APPLICATIONNAME,A.MODULECODE,
                                                          A.FUNCTIONCODE,A.NEWVERSION,
                                                          A.OLDVERSION,A.HOSTNAME,
                                                          A.HOSTIP,A.LOGDATETIME,
                                                          B.UPDATETXT,B.UPDATEDESCRIBE,
                                                          B.UPDATESTARTTIME,
                                                          B.UPDATEENDTIME,B.UPDATERESULT,
                                                          B.FAILDETAILTEXT 
                                                        FROM(TSM_LOG_UPDATE A 
                                                        LEFT OUTER JOIN 
                                                         TSM_LOG_UPDATEDETAIL B 
                                                        ON A.UPDATEID=B.UPDATEID AND A.LOGINNAME=B.LOGINNAME)
                                                        WHERE 1=1";
        #endregion

        #region 查询升级日志方法
        /// <summary>
        /// 根据输入参数得到所用升级日志的信息
        /// </summary>
        /// <param name="updateLogParameter">用户输入要查询的条件</param>
        /// <returns>返回所有满足条件的升级日志</returns>
        public UpdateLogDS.TSM_LOG_UPDATEDataTable GetAllUpdateLogInfo(UpdateLogParameter updateLogParameter, int pageNo, int pageSize, out int rowCount)
        {
            rowCount = 0;
            UpdateLogDS updateLogDS = new UpdateLogDS();
            // The local copy shadows the field, so the appends below build a fresh string on each
            // call instead of growing the instance's base text.
            string SQL_SELECT_UPDATEALL = this.SQL_SELECT_UPDATEALL;

            // int.MaxValue marks an unset update type; the same test is repeated when binding, and
            // the two must stay in step or the command will reference an unbound @UPDATETYPEID.
            if (updateLogParameter.UPDATATYPEID != int.MaxValue)
            {
                SQL_SELECT_UPDATEALL += " AND (UPDATETYPEID=@UPDATETYPEID)";
            }
            // There are four date cases: both set gives a range, only the start gives ">=", only
            // the end gives "<", and neither adds no clause.
            if (updateLogParameter.LOGDATESTARTTIME != AppGlobalVariable.INIT_DATETIME
                    && updateLogParameter.LOGDATEENDTIME != AppGlobalVariable.INIT_DATETIME)
            {
                SQL_SELECT_UPDATEALL += " AND (LOGDATETIME BETWEEN  @LOGDATESTARTTIME and  @LOGDATEENDTIME)";
            }
            else if (updateLogParameter.LOGDATESTARTTIME != AppGlobalVariable.INIT_DATETIME
                    && updateLogParameter.LOGDATEENDTIME == AppGlobalVariable.INIT_DATETIME)
            {
                SQL_SELECT_UPDATEALL += " AND (LOGDATETIME >= @LOGDATESTARTTIME)";
            }
            else if (updateLogParameter.LOGDATESTARTTIME == AppGlobalVariable.INIT_DATETIME
                        && updateLogParameter.LOGDATEENDTIME != AppGlobalVariable.INIT_DATETIME)
            {
                SQL_SELECT_UPDATEALL += " AND (LOGDATETIME < @LOGDATEENDTIME)";
            }

            // The search text is matched as a substring against nine columns, and a hit in any one
            // of them keeps the row.
            if (updateLogParameter.LIKECONDITION != null && !string.IsNullOrEmpty(updateLogParameter.LIKECONDITION))
            {
                SQL_SELECT_UPDATEALL += " AND (USERLOGINNAME LIKE @LIKECONDITION";
                SQL_SELECT_UPDATEALL += " OR LOGINNAME LIKE @LIKECONDITION";
                SQL_SELECT_UPDATEALL += " OR NEWVERSION LIKE @LIKECONDITION";
                SQL_SELECT_UPDATEALL += " OR OLDVERSION LIKE @LIKECONDITION";
                SQL_SELECT_UPDATEALL += " OR APPLICATIONNAME LIKE @LIKECONDITION";
                SQL_SELECT_UPDATEALL += " OR MODULECODE LIKE @LIKECONDITION";
                SQL_SELECT_UPDATEALL += " OR FUNCTIONCODE LIKE @LIKECONDITION";
                SQL_SELECT_UPDATEALL += " OR HOSTNAME LIKE @LIKECONDITION";
                SQL_SELECT_UPDATEALL += " OR HOSTIP LIKE @LIKECONDITION)";
            }

            #region  创建DbCommand

            Database database = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelGTALog);
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_SELECT_UPDATEALL);

            if (updateLogParameter.UPDATATYPEID != int.MaxValue)
            {
                database.AddInParameter(dbCommand, "UPDATETYPEID", DbType.Int32, updateLogParameter.UPDATATYPEID);
            }
            // Start and end are bound independently, which matches exactly the clauses chosen
            // above for each of the four date cases.
            if (updateLogParameter.LOGDATESTARTTIME != AppGlobalVariable.INIT_DATETIME)
            {
                database.AddInParameter(dbCommand, "LOGDATESTARTTIME", DbType.DateTime, updateLogParameter.LOGDATESTARTTIME);
            }
            if (updateLogParameter.LOGDATEENDTIME != AppGlobalVariable.INIT_DATETIME)
            {
                // The end date is moved forward one day so that a day-only end covers that whole
                // day: an end of day D binds D+1 at 00:00, so "< @LOGDATEENDTIME" keeps everything
                // logged on D, while the inclusive BETWEEN also admits a row stamped exactly at
                // D+1 00:00.
                database.AddInParameter(dbCommand, "LOGDATEENDTIME", DbType.DateTime, updateLogParameter.LOGDATEENDTIME.AddDays(1));
            }
            if (!string.IsNullOrEmpty(updateLogParameter.LIKECONDITION))
            {
                // Wrapping the text in % turns LIKE into a contains match, and any % or _ typed by
                // the user keeps its wildcard meaning.
                database.AddInParameter(dbCommand, "LIKECONDITION", DbType.String, "%" + updateLogParameter.LIKECONDITION + "%");
            }
            #endregion

            // The pager receives the command and its SQL text, together with pageNo, pageSize, the
            // DataSet and the TSM_LOG_UPDATE table name, and it assigns rowCount.
            CommPager.QueryLogQueryPager(database, dbCommand, SQL_SELECT_UPDATEALL, pageNo,
             pageSize, out rowCount, updateLogDS, updateLogDS.TSM_LOG_UPDATE.TableName);
            return updateLogDS.TSM_LOG_UPDATE;
        }

        /// <summary>
        /// 根据升级ID和登录名获得升级详细日志
        /// </summary>
        /// <param name="updateID">升级ID</param>
        /// <param name="loginName">用户登录名</param>
        /// <returns>返回升级详细日志</returns>
        public UpdateLogDS.TSM_LOG_UPDATEDETAILDataTable GetUpdateDetailLogByUpdataIDAndLogName(int updateID, string loginName)
        {
            // No paging here; every matching detail row is loaded.
            UpdateLogDS updateLogDS = new UpdateLogDS();

            #region  创建DbCommand

            Database database = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelGTALog);
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_GETUPDATEDETAIL_BYUPDATAIDANDLOGNAME);

            database.AddInParameter(dbCommand, "UPDATEID", DbType.Int32, updateID);
            database.AddInParameter(dbCommand, "LOGINNAME", DbType.String, loginName);

            #endregion

            database.LoadDataSet(dbCommand, updateLogDS, updateLogDS.TSM_LOG_UPDATEDETAIL.TableName);
            return updateLogDS.TSM_LOG_UPDATEDETAIL;
        }

        /// <summary>
        /// 获得所有升级日志及其详细信息
        /// </summary>
        public UpdateLogAndDetailDS.tsm_LogUpdataAndDetailDataTable GetUpdateLogAndDetailInfo(UpdateLogParameter updateLogParameter)
        {
            // Unlike GetAllUpdateLogInfo, this query is unpaged and returns every matching joined
            // row.
            UpdateLogAndDetailDS updateLogAndDetailDS = new UpdateLogAndDetailDS();
            // The local copy again keeps the field's base text unchanged between calls.
            string SQL_SELECT_GETUPDATAANDDETAIL = this.SQL_SELECT_GETUPDATAANDDETAIL;

            #region 组合查询SQL语句
            if (updateLogParameter.UPDATATYPEID != int.MaxValue)
            {
                SQL_SELECT_GETUPDATAANDDETAIL += "AND (UPDATETYPEID=@UPDATETYPEID)";
            }
            if (updateLogParameter.LOGDATESTARTTIME != AppGlobalVariable.INIT_DATETIME
                    && updateLogParameter.LOGDATEENDTIME != AppGlobalVariable.INIT_DATETIME)
            {
                SQL_SELECT_GETUPDATAANDDETAIL += " AND (LOGDATETIME BETWEEN  @LOGDATESTARTTIME and  @LOGDATEENDTIME)";
            }
            else if (updateLogParameter.LOGDATESTARTTIME != AppGlobalVariable.INIT_DATETIME
                    && updateLogParameter.LOGDATEENDTIME == AppGlobalVariable.INIT_DATETIME)
            {
                SQL_SELECT_GETUPDATAANDDETAIL += " AND (LOGDATETIME >= @LOGDATESTARTTIME)";
            }
            else if (updateLogParameter.LOGDATESTARTTIME == AppGlobalVariable.INIT_DATETIME
                        && updateLogParameter.LOGDATEENDTIME != AppGlobalVariable.INIT_DATETIME)
            {
                SQL_SELECT_GETUPDATAANDDETAIL += " AND (LOGDATETIME < @LOGDATEENDTIME)";
            }

            if (updateLogParameter.LIKECONDITION != null && !string.IsNullOrEmpty(updateLogParameter.LIKECONDITION))
            {
                SQL_SELECT_GETUPDATAANDDETAIL += " AND (USERLOGINNAME LIKE @LIKECONDITION";
                // LOGINNAME exists in both joined tables, so it is qualified with A to avoid an
                // ambiguous column.
                SQL_SELECT_GETUPDATAANDDETAIL += " OR A.LOGINNAME LIKE @LIKECONDITION";
                SQL_SELECT_GETUPDATAANDDETAIL += " OR NEWVERSION LIKE @LIKECONDITION";
                SQL_SELECT_GETUPDATAANDDETAIL += " OR OLDVERSION LIKE @LIKECONDITION";
                SQL_SELECT_GETUPDATAANDDETAIL += " OR APPLICATIONNAME LIKE @LIKECONDITION";
                SQL_SELECT_GETUPDATAANDDETAIL += " OR MODULECODE LIKE @LIKECONDITION";
                SQL_SELECT_GETUPDATAANDDETAIL += " OR FUNCTIONCODE LIKE @LIKECONDITION";
                SQL_SELECT_GETUPDATAANDDETAIL += " OR HOSTNAME LIKE @LIKECONDITION";
                SQL_SELECT_GETUPDATAANDDETAIL += " OR HOSTIP LIKE @LIKECONDITION)";
            }

            // The export condition is appended verbatim after every other filter, so it must start
            // with its own connector such as " AND " and can use no parameters besides those bound
            // below.
            if (updateLogParameter.LOGEXPORTCONDITION != null)
            {
                SQL_SELECT_GETUPDATAANDDETAIL += updateLogParameter.LOGEXPORTCONDITION;
            }
            #endregion

            #region  创建DbCommand
            Database database = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelGTALog);
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_SELECT_GETUPDATAANDDETAIL);
            if (updateLogParameter.UPDATATYPEID != int.MaxValue)
            {
                database.AddInParameter(dbCommand, "UPDATETYPEID", DbType.Int32, updateLogParameter.UPDATATYPEID);
            }
            if (updateLogParameter.LOGDATESTARTTIME != AppGlobalVariable.INIT_DATETIME)
            {
                database.AddInParameter(dbCommand, "LOGDATESTARTTIME", DbType.DateTime, updateLogParameter.LOGDATESTARTTIME);
            }
            if (updateLogParameter.LOGDATEENDTIME != AppGlobalVariable.INIT_DATETIME)
            {
                // The end date gets the same one-day shift as in the paged query.
                database.AddInParameter(dbCommand, "LOGDATEENDTIME", DbType.DateTime, updateLogParameter.LOGDATEENDTIME.AddDays(1));
            }
            if (!string.IsNullOrEmpty(updateLogParameter.LIKECONDITION))
            {
                database.AddInParameter(dbCommand, "LIKECONDITION", DbType.String, "%" + updateLogParameter.LIKECONDITION + "%");
            }
            #endregion

            // Results land in the tsm_LogUpdataAndDetail table of a new typed DataSet, and that
            // table is returned.
            database.LoadDataSet(dbCommand, updateLogAndDetailDS, updateLogAndDetailDS.tsm_LogUpdataAndDetail.TableName);
            return updateLogAndDetailDS.tsm_LogUpdataAndDetail;
        }
        #endregion
    }
}
