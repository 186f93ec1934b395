/*
 * Builds a filtered, paged query over TSM_LOG_OPERATION in the ZenvovelGTALog database. Each
 * optional filter in OperationLogParameter adds one SQL clause and, under a matching test, one
 * named parameter, so the clauses and parameters stay in step. The finished text and command go to
 * CommPager.QueryLogQueryPager together with the requested page, an out row count and the typed
 * OperationLogDS to load into. The method then returns that dataset's TSM_LOG_OPERATION table.
 */
using System;
using GTA.ZENVOVEL.COMM.CommonClass;
using EnumClass = GTA.ZENVOVEL.COMM.CommonClass.EnumClass;
using GTA.ZENVOVEL.COMM.EntityClass;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;
using GTA.ZENVOVEL.COMM.EntityClass.GTALogManage;
using GTA.ZENVOVEL.COMM.EntityClass.GTALogManageTypeDataSet;

namespace GTA.ZENVOVEL.DAL.DDataQueryDAL.GTALogManage
{
    /// <summary>
    /// 操作日志DAL层
    /// </summary>
    public class OperationLogQueryDAL
    {
        private string SQL_SELECT_OPERLOGALL = "SELECT * FROM TSM_LOG_OPERATION WHERE 1=1";

        /// <summary>
        /// 查询所有操作日志信息
        /// </summary>
        /// <returns></returns>
        public OperationLogDS.TSM_LOG_OPERATIONDataTable GetAllOperationLogInfo(OperationLogParameter operationLogParameter,
                                                                                                int pageNo, int pageSize, out int rowCount)
        {
            OperationLogDS opSet = new OperationLogDS();
            // The local copy is the one that gets extended; appending to the field instead would
            // carry clauses from one call into the next.
            string SQL_SELECT_OPERLOGALL = this.SQL_SELECT_OPERLOGALL;

            // int.MaxValue marks that no log type was chosen, so the type filter is left out.
            if (operationLogParameter.LOGTYPEID != int.MaxValue)
            {
                SQL_SELECT_OPERLOGALL += "AND (LOGTYPEID=@LOGTYPEID)";
            }

            //此处对时间的判断，有两种情况需要考虑
            //1.查询范围开始于结束时间都存在
            //2.只存在分组开始时间或只存在结束时间
            if (operationLogParameter.LOGDATESTARTTIME != AppGlobalVariable.INIT_DATETIME &&
                    operationLogParameter.LOGDATEENDTIME != AppGlobalVariable.INIT_DATETIME)
            {
                // An unset date equals AppGlobalVariable.INIT_DATETIME. When both ends are set,
                // BETWEEN includes both bounds, and the end is bound as the end date plus one day,
                // so a range ending on day D reaches up to and including midnight at the start of
                // D+1.
                SQL_SELECT_OPERLOGALL += " AND (LOGDATETIME BETWEEN  @LOGDATESTARTTIME and  @LOGDATEENDTIME)";
            }
            else if (operationLogParameter.LOGDATESTARTTIME != AppGlobalVariable.INIT_DATETIME &&
                        operationLogParameter.LOGDATEENDTIME == AppGlobalVariable.INIT_DATETIME)
            {
                SQL_SELECT_OPERLOGALL += " AND (LOGDATETIME >= @LOGDATESTARTTIME)";
            }
            else if (operationLogParameter.LOGDATESTARTTIME == AppGlobalVariable.INIT_DATETIME &&
                        operationLogParameter.LOGDATEENDTIME != AppGlobalVariable.INIT_DATETIME)
            {
                // With only an end date, the test is strictly less than the end date plus one day,
                // so every row on the end date itself is kept.
                SQL_SELECT_OPERLOGALL += " AND (LOGDATETIME < @LOGDATEENDTIME)";
            }

            //查询条件中是否没操作人类
            if (operationLogParameter.LIKECONDITION != null && !String.IsNullOrEmpty(operationLogParameter.LIKECONDITION))
            {
                // The seven LIKE tests are ORed inside one pair of parentheses, so the keyword
                // match as a whole is ANDed with the other filters.
                SQL_SELECT_OPERLOGALL = SQL_SELECT_OPERLOGALL + " AND (USERLOGINNAME LIKE @LIKECONDITION";
                SQL_SELECT_OPERLOGALL = SQL_SELECT_OPERLOGALL + " OR APPLICATIONNAME LIKE @LIKECONDITION";
                SQL_SELECT_OPERLOGALL = SQL_SELECT_OPERLOGALL + " OR MODULECODE LIKE @LIKECONDITION";
                SQL_SELECT_OPERLOGALL = SQL_SELECT_OPERLOGALL + " OR FUNCTIONCODE LIKE @LIKECONDITION";
                SQL_SELECT_OPERLOGALL = SQL_SELECT_OPERLOGALL + " OR HOSTNAME LIKE @LIKECONDITION";
                SQL_SELECT_OPERLOGALL = SQL_SELECT_OPERLOGALL + " OR HOSTIP LIKE @LIKECONDITION";
                SQL_SELECT_OPERLOGALL = SQL_SELECT_OPERLOGALL + " OR LOGINFO LIKE @LIKECONDITION)";
            }

            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelGTALog);
            DbCommand dbCommand0 = database.GetSqlStringCommand(SQL_SELECT_OPERLOGALL);

            if (operationLogParameter.LOGTYPEID != int.MaxValue)
            {
                database.AddInParameter(dbCommand0, "LOGTYPEID", DbType.Int32, operationLogParameter.LOGTYPEID);
            }
            // Parameters are added per field rather than per branch; this still matches the
            // clauses, because each branch above names only the date parameters whose fields are
            // set.
            if (operationLogParameter.LOGDATESTARTTIME != AppGlobalVariable.INIT_DATETIME)
            {
                database.AddInParameter(dbCommand0, "LOGDATESTARTTIME", DbType.DateTime, operationLogParameter.LOGDATESTARTTIME);
            }
            if (operationLogParameter.LOGDATEENDTIME != AppGlobalVariable.INIT_DATETIME)
            {
                database.AddInParameter(dbCommand0, "LOGDATEENDTIME", DbType.DateTime, operationLogParameter.LOGDATEENDTIME.AddDays(1));
            }
            if (!String.IsNullOrEmpty(operationLogParameter.LIKECONDITION))
            {
                // Wrapping the keyword in % turns each LIKE into a substring match; the keyword
                // adm becomes the pattern %adm%.
                database.AddInParameter(dbCommand0, "LIKECONDITION", DbType.String, "%" + operationLogParameter.LIKECONDITION + "%");
            }


            // The pager gets both the SQL text and the command that already holds it with its
            // parameters, along with opSet and the TSM_LOG_OPERATION table name it loads results
            // under; rowCount is set by this call.
            CommPager.QueryLogQueryPager(database,
                                                dbCommand0,
                                                SQL_SELECT_OPERLOGALL,
                                                    pageNo,
                                                    pageSize,
                                                    out rowCount,
                                                    opSet,
                                                    opSet.TSM_LOG_OPERATION.TableName
                                                );

            return opSet.TSM_LOG_OPERATION;
        }
    }
}
