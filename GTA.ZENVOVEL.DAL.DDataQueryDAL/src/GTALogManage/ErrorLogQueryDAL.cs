/*
 * Searches error log rows page by page and returns them as a typed table. A base SELECT gets one
 * appended clause for each filter set in the parameter object: log type, log level, date range and
 * a keyword. Command parameters are then added under the same tests, so the SQL text and its
 * parameter set stay in step. CommPager receives the database, command, final text and page
 * settings, fills the dataset's table and sets the total row count.
 */
using System;

using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Data.Sql;
using GTA.ZENVOVEL.COMM.EntityClass;
using GTALogManageTypeDataSet = GTA.ZENVOVEL.COMM.EntityClass.GTALogManageTypeDataSet;
using GTA.ZENVOVEL.COMM.EntityClass.GTALogManage;

using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.COMM.CommonClass.EnumClass;



namespace GTA.ZENVOVEL.DAL.DDataQueryDAL.GTALogManage
{
    /// <summary>
    /// 错误日志查询DAL
    /// </summary>
    public class ErrorLogQueryDAL
    {
        #region 数据库操作语句
        /// <summary>
        /// Base query template; WHERE 1=1 lets each optional filter be appended with a leading AND.
        /// </summary>
        string SQL_SELECT_ERRORLOGALL = @"SELECT * FROM TSM_LOG_ERROR WHERE 1=1";
        #endregion

        /// <summary>
        /// 根据参数获得错误日志数据
        /// </summary>
        /// <param name="errorLogParameter"></param>
        /// <returns></returns>
        public GTALogManageTypeDataSet.ErrorLogDS.TSM_LOG_ERRORDataTable GetAllErrorLogInfo(ErrorLogParameter errorLogParameter, int pageNo, int pageSize, out int rowCount)
        {
            GTALogManageTypeDataSet.ErrorLogDS ErrorLogDataSet = new GTALogManageTypeDataSet.ErrorLogDS();
            // Filters are appended to this local copy, so the instance field stays as the bare
            // template for the next call.
            string SQL_SELECT_ERRORLOGALL = this.SQL_SELECT_ERRORLOGALL;

            // int.MaxValue means "not filtered" for both type and level; each of them can be set
            // or left open on its own.
            if (errorLogParameter.LOGTYPEID != int.MaxValue)
            {
                SQL_SELECT_ERRORLOGALL+=@" AND (LOGTYPEID=@LOGTYPEID)";
            }
            if (errorLogParameter.LOGLEVELID != int.MaxValue)
            {
                SQL_SELECT_ERRORLOGALL += @" AND (LOGLEVELID=@LOGLEVELID)";
            }

            // An unset date equals INIT_DATETIME; the chain picks BETWEEN when both bounds are
            // set, >= or < when only one is set, and adds nothing when neither is set.
            if (errorLogParameter.LOGDATESTARTTIME != AppGlobalVariable.INIT_DATETIME && errorLogParameter.LOGDATEENDTIME != AppGlobalVariable.INIT_DATETIME)
            {
                SQL_SELECT_ERRORLOGALL += @" AND (LOGDATETIME BETWEEN  @LOGDATESTARTTIME and  @LOGDATEENDTIME)";
            }
            else if (errorLogParameter.LOGDATESTARTTIME != AppGlobalVariable.INIT_DATETIME && errorLogParameter.LOGDATEENDTIME == AppGlobalVariable.INIT_DATETIME)
            {
                SQL_SELECT_ERRORLOGALL += @" AND (LOGDATETIME >= @LOGDATESTARTTIME)";
            }
            else if (errorLogParameter.LOGDATESTARTTIME == AppGlobalVariable.INIT_DATETIME && errorLogParameter.LOGDATEENDTIME != AppGlobalVariable.INIT_DATETIME)
            {
                SQL_SELECT_ERRORLOGALL += @" AND (LOGDATETIME < @LOGDATEENDTIME)";
            }

            // The keyword is ORed over eight columns, including the error text, and the group is
            // parenthesised so the other filters still AND with it as one condition.
            if (errorLogParameter.LIKECONDITION != null && !string.IsNullOrEmpty(errorLogParameter.LIKECONDITION))
            {
                SQL_SELECT_ERRORLOGALL += @" AND (USERLOGINNAME LIKE @LIKECONDITION";
                SQL_SELECT_ERRORLOGALL += @" OR LOGINNAME LIKE @LIKECONDITION";
                SQL_SELECT_ERRORLOGALL += @" OR APPLICATIONNAME LIKE @LIKECONDITION";
                SQL_SELECT_ERRORLOGALL += @" OR MODULECODE LIKE @LIKECONDITION";
                SQL_SELECT_ERRORLOGALL += @" OR FUNCTIONCODE LIKE @LIKECONDITION";
                SQL_SELECT_ERRORLOGALL += @" OR HOSTNAME LIKE @LIKECONDITION";
                SQL_SELECT_ERRORLOGALL += @" OR HOSTIP LIKE @LIKECONDITION";
                SQL_SELECT_ERRORLOGALL += @" OR ERRORINFO LIKE @LIKECONDITION)";
            }


            Database database = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelGTALog);
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_SELECT_ERRORLOGALL);

            // Each parameter is added under exactly the same test as its clause above, so every
            // placeholder in the text receives a value.
            if (errorLogParameter.LOGTYPEID != int.MaxValue)
            {
                database.AddInParameter(dbCommand, "LOGTYPEID", DbType.Int32, errorLogParameter.LOGTYPEID);
            }
            if (errorLogParameter.LOGLEVELID != int.MaxValue)
            {
                database.AddInParameter(dbCommand, "LOGLEVELID", DbType.Int32, errorLogParameter.LOGLEVELID);
            }
            if (errorLogParameter.LOGDATESTARTTIME != AppGlobalVariable.INIT_DATETIME)
            {
                database.AddInParameter(dbCommand, "LOGDATESTARTTIME", DbType.DateTime, errorLogParameter.LOGDATESTARTTIME);
            }
            if (errorLogParameter.LOGDATEENDTIME != AppGlobalVariable.INIT_DATETIME)
            {
                // The end bound is advanced by one day, so with a midnight end value the < branch
                // covers the whole end day, and BETWEEN also admits rows stamped exactly at the
                // following midnight.
                database.AddInParameter(dbCommand, "LOGDATEENDTIME", DbType.DateTime, errorLogParameter.LOGDATEENDTIME.AddDays(1));
            }
            if (errorLogParameter.LIKECONDITION != null && !string.IsNullOrEmpty(errorLogParameter.LIKECONDITION))
            {
                // Wrapping the keyword in % turns the LIKE tests into "contains" matches.
                database.AddInParameter(dbCommand, "LIKECONDITION", DbType.String, "%" + errorLogParameter.LIKECONDITION + "%");
            }

            // The final SQL text goes in alongside the command; rowCount is an out argument, so
            // CommPager has to set it.
            CommPager.QueryLogQueryPager(database, dbCommand, SQL_SELECT_ERRORLOGALL, pageNo, pageSize, out rowCount, ErrorLogDataSet,
                                        ErrorLogDataSet.TSM_LOG_ERROR.TableName);

            return ErrorLogDataSet.TSM_LOG_ERROR;
        }
    }
}
