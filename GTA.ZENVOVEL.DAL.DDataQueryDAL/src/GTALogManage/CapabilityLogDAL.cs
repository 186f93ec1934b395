/*
 * Builds and runs a paged search over function-operation log rows, returning one page as a typed
 * table. The method starts from a base SELECT and appends one SQL clause for each filter that is
 * set in the parameter object. It then adds a command parameter for each clause, under the same
 * conditions, so every placeholder in the text has a value. The database, command, final SQL text
 * and page settings go to CommPager, which fills the dataset table and sets the total row count.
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
    /// 功能日志数据DAL
    /// </summary>
    public class CapabilityLogDAL
    {
        #region 对数据库操作语句
        /// <summary>
        /// Base query template; the always-true 1=1 lets each optional filter be appended with a
        /// leading AND, whether or not earlier filters were added.
        /// </summary>
        string SQL_SELECT_CAPABIALL = @"SELECT * FROM TSM_LOG_CAPABILITY WHERE 1=1";
        #endregion
        /// <summary>
        /// 根据参数获得功能操作日志数据
        /// </summary>
        /// <param name="capabiLogParameter"></param>
        /// <returns></returns>
        public GTALogManageTypeDataSet.CapabiLogDS.TSM_LOG_CAPABILITYDataTable GetAllCapabiLogInfo(CapabiLogParameter capabiLogParameter,int pageNo, int pageSize, out int rowCount)
        {
            GTALogManageTypeDataSet.CapabiLogDS CapabiLogDataSet = new GTALogManageTypeDataSet.CapabiLogDS();
            // A local copy is extended instead of the field, so filters from one call never build
            // up in the template used by later calls on the same instance.
            string SQL_SELECT_CAPABIALL = this.SQL_SELECT_CAPABIALL;
            // int.MaxValue is the "no filter" marker for the log type; any other value, including
            // zero, narrows the search to that type.
            if (capabiLogParameter.LOGTYPEID != int.MaxValue)
            {
                SQL_SELECT_CAPABIALL += @"AND (LOGTYPEID=@LOGTYPEID)";
            }
            
            // INIT_DATETIME marks an unset date, so the four start/end combinations give BETWEEN,
            // only a lower bound, only an upper bound, or no date clause when both are unset.
            if (capabiLogParameter.LOGDATESTARTTIME != AppGlobalVariable.INIT_DATETIME && capabiLogParameter.LOGDATEENDTIME != AppGlobalVariable.INIT_DATETIME)
            {
                SQL_SELECT_CAPABIALL +=@" AND (LOGDATETIME BETWEEN  @LOGDATESTARTTIME and  @LOGDATEENDTIME)";
            }
            else if (capabiLogParameter.LOGDATESTARTTIME != AppGlobalVariable.INIT_DATETIME && capabiLogParameter.LOGDATEENDTIME == AppGlobalVariable.INIT_DATETIME)
            {
                SQL_SELECT_CAPABIALL += @" AND (LOGDATETIME >= @LOGDATESTARTTIME)";
            }
            else if (capabiLogParameter.LOGDATESTARTTIME == AppGlobalVariable.INIT_DATETIME && capabiLogParameter.LOGDATEENDTIME != AppGlobalVariable.INIT_DATETIME)
            {
                // The end value bound below is moved one day forward, so with a midnight end date
                // this strict < keeps every entry from the whole end day.
                SQL_SELECT_CAPABIALL += @" AND (LOGDATETIME < @LOGDATEENDTIME)";
            }

            // One keyword is matched against six text columns, joined with OR and wrapped in
            // parentheses so it stays a single condition beside the other ANDed filters.
            if (capabiLogParameter.LIKECONDITION != null && !string.IsNullOrEmpty(capabiLogParameter.LIKECONDITION))
            {
                SQL_SELECT_CAPABIALL += @" AND (USERLOGINNAME LIKE @LIKECONDITION";
                SQL_SELECT_CAPABIALL += @" OR APPLICATIONNAME LIKE @LIKECONDITION";
                SQL_SELECT_CAPABIALL += @" OR MODULECODE LIKE @LIKECONDITION";
                SQL_SELECT_CAPABIALL += @" OR FUNCTIONCODE LIKE @LIKECONDITION";
                SQL_SELECT_CAPABIALL += @" OR HOSTNAME LIKE @LIKECONDITION";
                SQL_SELECT_CAPABIALL += @" OR HOSTIP LIKE @LIKECONDITION)";
            }


            Database database = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelGTALog);
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_SELECT_CAPABIALL);
            
            // Parameters are added under the same tests as the clauses above; a placeholder left
            // without a value, or a value with no placeholder, would make the command fail or
            // behave wrongly.
            if (capabiLogParameter.LOGTYPEID != int.MaxValue)
            {
                database.AddInParameter(dbCommand, "LOGTYPEID", DbType.Int32, capabiLogParameter.LOGTYPEID);
            }
            
            if (capabiLogParameter.LOGDATESTARTTIME != AppGlobalVariable.INIT_DATETIME)
            {
                database.AddInParameter(dbCommand, "LOGDATESTARTTIME", DbType.DateTime, capabiLogParameter.LOGDATESTARTTIME);
            }
            if (capabiLogParameter.LOGDATEENDTIME != AppGlobalVariable.INIT_DATETIME)
            {
                // AddDays(1) keeps the time of day, so midnight of the chosen end day becomes
                // midnight of the next day; under BETWEEN, which is inclusive, a row stamped
                // exactly at that next midnight also matches.
                database.AddInParameter(dbCommand, "LOGDATEENDTIME", DbType.DateTime, capabiLogParameter.LOGDATEENDTIME.AddDays(1));
            }
            if (capabiLogParameter.LIKECONDITION != null && !string.IsNullOrEmpty(capabiLogParameter.LIKECONDITION))
            {
                // Surrounding % signs make the keyword match anywhere in a column; any % or _
                // typed by the user is also treated as a wildcard.
                database.AddInParameter(dbCommand, "LIKECONDITION", DbType.String, "%" + capabiLogParameter.LIKECONDITION + "%");
            }

            // rowCount is an out argument, so CommPager must assign it before the method can
            // return.
            CommPager.QueryLogQueryPager(database, dbCommand, SQL_SELECT_CAPABIALL, pageNo, pageSize, out rowCount, CapabiLogDataSet, CapabiLogDataSet.TSM_LOG_CAPABILITY.TableName);

            return CapabiLogDataSet.TSM_LOG_CAPABILITY;
        }
    }
}
