/*
 * Writes upgrade log records through the ZenvovelLog connection. InsertUpdateLog adds a header row
 * and returns the identity value the batch reports, and InsertUpdateDetailLog adds a detail row
 * whose UPDATEID is supplied by the caller. All values go in as typed parameters, and the header's
 * log time comes from the database server clock.
 */
using System;
using GTA.ZENVOVEL.COMM.EntityClass.Log;
using Microsoft.Practices.EnterpriseLibrary.Data;
using GTA.ZENVOVEL.COMM.CommonClass.EnumClass;
using System.Data.Common;
using System.Data;

namespace GTA.ZENVOVEL.DAL.DDataQueryDAL.Log
{
    /// <summary>
    /// 升级日志DAL层
    /// </summary>
    public class UpdateLogWriteDAL
    {
        #region SQL语句
        private const string SQL_INSERT_UPDATELOG = @"INSERT TSM_LOG_UPDATE(APPLICATIONNAME,MODULECODE,FUNCTIONCODE,HOSTNAME,HOSTIP,HOSTMAC,USERLOGINNAME,LOGDATETIME,NEWVERSION,OLDVERSION,UPDATEMODEID,UPDATETYPEID) VALUES(@APPLICATIONNAME,@MODULECODE,@FUNCTIONCODE,@HOSTNAME,@HOSTIP,@HOSTMAC,@USERLOGINNAME,getdate(),@NEWVERSION,@OLDVERSION,@UPDATEMODEID,@UPDATETYPEID);SELECT @@IDENTITY";
        private const string SQL_INSERT_UPDATEDETAILLOG = @"INSERT TSM_LOG_UPDATEDETAIL(UPDATEID,UPDATETXT,UPDATEDESCRIBE,UPDATESTARTTIME,UPDATEENDTIME,UPDATERESULT,FAILDETAILTEXT) VALUES(@UPDATEID,@UPDATETEXT,@UPDATEDESCRIBE,@UPDATESTARTTIME,@UPDATEENDTIME,@UPDATERESULT,@FAILDETAILTEXT)";

        #endregion

        /// <summary>
        /// 插入升级详细日志
        /// </summary>
        /// <param name="updateLogDetailEntity">UpdateLogDetailEntity</param>
        public bool InsertUpdateDetailLog(UpdateLogDetailEntity updateLogDetailEntity)
        {
            #region 创建查询SQL命令

            Database database = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelLog);
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_INSERT_UPDATEDETAILLOG);
            // UPDATEID is taken from the entity as given, and nothing here checks that a header
            // row with that id exists.
            database.AddInParameter(dbCommand, "UPDATEID", DbType.Int32, updateLogDetailEntity.UpdateID);
            database.AddInParameter(dbCommand, "UPDATETEXT", DbType.String, updateLogDetailEntity.UpdateText);
            database.AddInParameter(dbCommand, "UPDATEDESCRIBE", DbType.String, updateLogDetailEntity.UpdateScribe);
            database.AddInParameter(dbCommand, "UPDATESTARTTIME", DbType.DateTime, updateLogDetailEntity.UpdateStartTime);
            database.AddInParameter(dbCommand, "UPDATEENDTIME", DbType.DateTime, updateLogDetailEntity.UpdateEndtime);
            database.AddInParameter(dbCommand, "UPDATERESULT", DbType.String, updateLogDetailEntity.UpdateResult);
            database.AddInParameter(dbCommand, "FAILDETAILTEXT", DbType.String, updateLogDetailEntity.FailDetailText);
            #endregion
            database.ExecuteNonQuery(dbCommand);
            // Returns true once the insert completes; a failure surfaces as an exception, so false
            // is never returned.
            return true;
        }

        /// <summary>
        /// 插入升级日志
        /// </summary>
        /// <param name="updateLogEntity">UpdateLogEntity</param>
        /// <returns>返回升级日志ID</returns>
        public int InsertUpdateLog(UpdateLogEntity updateLogEntity)
        {
            #region 创建查询SQL命令

            Database database = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelLog);
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_INSERT_UPDATELOG);
            database.AddInParameter(dbCommand, "APPLICATIONNAME", DbType.String, updateLogEntity.ApplicationName);
            database.AddInParameter(dbCommand, "MODULECODE", DbType.String, updateLogEntity.ModuleCode);
            database.AddInParameter(dbCommand, "FUNCTIONCODE", DbType.String, updateLogEntity.FunctionCode);
            database.AddInParameter(dbCommand, "HOSTNAME", DbType.String, updateLogEntity.HostName);
            database.AddInParameter(dbCommand, "HOSTIP", DbType.String, updateLogEntity.HostIP);
            database.AddInParameter(dbCommand, "HOSTMAC", DbType.String, updateLogEntity.HostMac);
            database.AddInParameter(dbCommand, "USERLOGINNAME", DbType.String, updateLogEntity.UserLoginName);
            database.AddInParameter(dbCommand, "NEWVERSION", DbType.String, updateLogEntity.NewVersion);
            database.AddInParameter(dbCommand, "OLDVERSION", DbType.String, updateLogEntity.OldVersion);
            // Both enums are stored as their underlying integer values, so renumbering them
            // changes what existing rows mean.
            database.AddInParameter(dbCommand, "UPDATEMODEID", DbType.Int32, (int)updateLogEntity.UpdateMode);
            database.AddInParameter(dbCommand, "UPDATETYPEID", DbType.Int32, (int)updateLogEntity.UpdateType);

            #endregion
            // ExecuteScalar yields the @@IDENTITY value, and its string form (for example "42") is
            // parsed back to an int.
            return int.Parse(database.ExecuteScalar(dbCommand).ToString());
        }



    }
}
