/*
 * Attaches, detaches and checks SQL Server databases through the ZenvovelDataMaster connection.
 * Through the ZenvovelData connection it reads the server's service name and runs a stored
 * procedure that clears a database's connections. The methods are independent, and each one
 * creates its own Database from the factory.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using GTA.ZENVOVEL.COMM.CommonClass.EnumClass;
using System.Data.Common;
using System.Data;

namespace GTA.ZENVOVEL.DAL.DDataQueryDAL
{
    /// <summary>
    /// 数据库挂接DAL
    /// </summary>
    public class DBAttachDAL
    {
        /// <summary>
        /// 挂接数据库
        /// </summary>
        public bool AttachDB(string dbName,string dbFileName)
        {
            // The single data file is attached under dbName; the method returns true once the
            // command finishes, and any SQL error surfaces as an exception rather than as false.
            string sqlCommand = @"USE master;EXEC sp_attach_single_file_db @dbname = @DBNAME, @physname = @PHYSNAME";
            Database database = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelDataMaster);
            DbCommand dbCommand = database.GetSqlStringCommand(sqlCommand);
            database.AddInParameter(dbCommand, "DBNAME", DbType.String, dbName);
            database.AddInParameter(dbCommand, "PHYSNAME", DbType.String, dbFileName);
            database.ExecuteScalar(dbCommand);
            return true;
        }

        /// <summary>
        /// 分离数据库
        /// </summary>
        public bool DetachDB(string dbName)
        {
            // skipchecks 'true' makes sp_detach_db skip updating statistics before detaching; as
            // with AttachDB, success is shown only by the absence of an exception.
            string sqlCommand = @"USE [master];EXEC master.dbo.sp_detach_db @dbname  = @DBNAME, @skipchecks =N'true'";
            Database database = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelDataMaster);
            DbCommand dbCommand = database.GetSqlStringCommand(sqlCommand);
            database.AddInParameter(dbCommand, "DBNAME", DbType.String, dbName);
            database.ExecuteNonQuery(dbCommand);
            return true;

        }

        /// <summary>
        /// 判断数据库是否分离
        /// </summary>
        public bool IsDetachDB(string dbName)
        {
            Database database = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelDataMaster);
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_SELECT_ISDETACHDB);
            database.AddInParameter(dbCommand, "DBNAME", DbType.String, dbName);
            object result = database.ExecuteScalar(dbCommand);
            // A count of "0" means no sysdatabases row has that name, which is read as detached;
            // any other count gives false.
            return result.ToString() == "0" ? true : false;
        }
        #region 清除连接
        /// <summary>
        /// 判断数据库是否分离SQL语句
        /// </summary>
        private string SQL_SELECT_ISDETACHDB = "select count(*) from sysdatabases where name=@DBNAME";
        /// <summary>
        /// 得到数据库实例SQL语句
        /// </summary>
        private string SQL_SELECT_SERVICENAME = "select @@SERVICENAME";
        /// <summary>
        /// 得到数据库实例
        /// </summary>
        public string GetSqlInstanceName()
        {
            Database database = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelData);
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_SELECT_SERVICENAME);
            return database.ExecuteScalar(dbCommand).ToString();
        }

        /// <summary>
        /// 清除连接
        /// </summary>
        public void ClearDbConnections(string DBName)
        {
            // Runs on ZenvovelData, not on the master connection used by attach and detach.
            Database database = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelData);
            DbCommand dbCommand = database.GetStoredProcCommand("proc_spClearDbConnections");
            database.AddInParameter(dbCommand, "@DbName", DbType.String, DBName);
            // CommandTimeout is in seconds, so 30 * 60 allows the procedure up to 1800 seconds.
            dbCommand.CommandTimeout = 30 * 60;
            database.ExecuteNonQuery(dbCommand);

        }
        #endregion
    }
}
