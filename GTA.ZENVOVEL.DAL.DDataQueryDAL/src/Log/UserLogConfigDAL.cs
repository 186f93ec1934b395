/*
 * Reads and writes one row per login name in TSM_LOG_USERUPDATE, which records a last-update time
 * for that user. GetUpdateTimeByName returns DateTime.MaxValue when no row exists, which lets a
 * caller choose between InsertTimeByName for a new name and UpdateTimeByName for a known one.
 * Insert and update both stamp UPDATETIME with the database's GETDATE(), while LASTUPDATE takes
 * the time the caller passes.
 */
using System;

using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using GTA.ZENVOVEL.COMM.CommonClass;
using EnumClass = GTA.ZENVOVEL.COMM.CommonClass.EnumClass;
using GTA.ZENVOVEL.COMM.EntityClass.LogManageTypeDataSet;

namespace GTA.ZENVOVEL.DAL.DDataQueryDAL.Log
{
    /// <summary>
    /// 操作日志的间隔时间表，用来实时对时间做出调整
    /// </summary>
    public class UserLogConfigDAL
    {
        /// <summary>
        /// 获取相对应操作人的上次操作时间
        /// </summary>
        /// <param name="_LoginName">操作人</param>
        /// <returns></returns>
        public DateTime GetUpdateTimeByName(string _LoginName)
        {
            // Uses the ZenvovelGTALog connection, the same one the log queries use.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelGTALog);
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_TSM_LOG_USERUPDATE_SELECT);
            LogDS _LogDataSet = new LogDS();
            // The parameter name comes from the typed dataset's column name, so it binds only
            // while that name equals LOGINNAME as written in the SQL text.
            database.AddInParameter(dbCommand, _LogDataSet.TSM_LOG_USERUPDATE.LOGINNAMEColumn.ColumnName, DbType.String, _LoginName);

            // A fresh LogDS is filled on each call, so an earlier lookup never supplies the
            // result.
            database.LoadDataSet(dbCommand, _LogDataSet, _LogDataSet.TSM_LOG_USERUPDATE.TableName);
            if (_LogDataSet != null && _LogDataSet.TSM_LOG_USERUPDATE != null && _LogDataSet.TSM_LOG_USERUPDATE.Rows.Count > 0)
            {
                // If several rows share the login name, only the first row's LASTUPDATE is used.
                return Convert.ToDateTime(_LogDataSet.TSM_LOG_USERUPDATE.Rows[0][_LogDataSet.TSM_LOG_USERUPDATE.LASTUPDATEColumn.ColumnName]);
            }
            else
            {
                // DateTime.MaxValue signals that no row was found; compared with any real stored
                // time, it is always later.
                return DateTime.MaxValue;
            }
        }

        /// <summary>
        /// 更新操作人的上次操作时间
        /// </summary>
        /// <param name="_LoginName">操作人</param>
        /// <param name="_LastTime">上次操作时间</param>
        /// <returns>返回结果</returns>
        public bool UpdateTimeByName(string _LoginName, DateTime _LastTime)
        {
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelGTALog);
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_TSM_LOG_USERUPDATE_UPDATE);
            LogDS _LogDataSet = new LogDS();
            database.AddInParameter(dbCommand, _LogDataSet.TSM_LOG_USERUPDATE.LOGINNAMEColumn.ColumnName, DbType.String, _LoginName);
            // LASTUPDATE is bound the same way, from the column name, and has to match
            // @LASTUPDATE.
            database.AddInParameter(dbCommand, _LogDataSet.TSM_LOG_USERUPDATE.LASTUPDATEColumn.ColumnName, DbType.DateTime, _LastTime);
            // The affected-row count is not read, so an unknown login name updates nothing and
            // true is still returned.
            database.ExecuteNonQuery(dbCommand);

            return true;
        }

        /// <summary>
        /// 插入操作人的上次操作时间
        /// </summary>
        /// <param name="_LoginName">操作人</param>
        /// <param name="_LastTime">上次操作时间</param>
        /// <returns>返回结果</returns>
        public bool InsertTimeByName(string _LoginName, DateTime _LastTime)
        {

            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelGTALog);
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_TSM_LOG_USERUPDATE_INSERT);
            LogDS _LogDataSet = new LogDS();
            database.AddInParameter(dbCommand, _LogDataSet.TSM_LOG_USERUPDATE.LOGINNAMEColumn.ColumnName, DbType.String, _LoginName);
            database.AddInParameter(dbCommand, _LogDataSet.TSM_LOG_USERUPDATE.LASTUPDATEColumn.ColumnName, DbType.DateTime, _LastTime);
            // This path does not check for an existing row for the name; a MaxValue result from
            // GetUpdateTimeByName is what shows that the name has no row yet.
            database.ExecuteNonQuery(dbCommand);

            // True only means the statement ran without throwing.
            return true;


        }

        /// <summary>
        /// 查询语句
        /// </summary>
        private string SQL_TSM_LOG_USERUPDATE_SELECT = @"SELECT [LOGINNAME], [LASTUPDATE], [UPDATETIME] FROM [TSM_LOG_USERUPDATE] WHERE [LOGINNAME] = @LOGINNAME";
        /// <summary>
        /// 插入语句
        /// </summary>
        private string SQL_TSM_LOG_USERUPDATE_INSERT = @"INSERT INTO [TSM_LOG_USERUPDATE]([LOGINNAME], [LASTUPDATE], [UPDATETIME])
                                                                VALUES(@LOGINNAME, @LASTUPDATE, GETDATE())";
        /// <summary>
        /// 更新语句
        /// </summary>
        private string SQL_TSM_LOG_USERUPDATE_UPDATE = @"UPDATE [TSM_LOG_USERUPDATE]
                                                            SET [LASTUPDATE]=@LASTUPDATE, [UPDATETIME]=GETDATE() WHERE LOGINNAME = @LOGINNAME";
    }
}
