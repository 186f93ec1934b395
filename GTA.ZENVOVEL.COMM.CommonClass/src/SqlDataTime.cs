/*
 * Reads the current time from the database server rather than the local clock. Each overload runs
 * a query that formats GETDATE with style 120 into 19 characters of yyyy-mm-dd hh:mi:ss text with
 * no milliseconds, then parses that text with DateTime.Parse.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data.SqlClient;
using GTA.ZENVOVEL.COMM.CommonClass;


namespace GTA.ZENVOVEL.COMM.CommonClass
{
    /// <summary>
    /// 从数据库获取系统时间
    /// </summary>
    public static class SqlDataTime
    {
        /// <summary>
        /// 获取指定数据库的时间
        /// </summary>
        /// <returns></returns>
        public static DateTime GetDateTime()
        {
            string strSql = "SELECT   CONVERT(VARCHAR(19),GETDATE(),120)";
            // Uses the default database from the Enterprise Library configuration; the overload
            // below takes a configured name instead.
            Database db = DatabaseFactory.CreateDatabase();
            DbCommand cmdSelect = db.GetSqlStringCommand(strSql);
            return DateTime.Parse(db.ExecuteScalar(cmdSelect).ToString());
        }

        /// <summary>
        /// 获取指定数据库的时间
        /// </summary>
        /// <returns></returns>
        public static DateTime GetDateTime(string dbString)
        {
            string strSql = "SELECT   CONVERT(VARCHAR(19),GETDATE(),120)";
            Database db = DatabaseFactory.CreateDatabase(dbString);
            DbCommand cmdSelect = db.GetSqlStringCommand(strSql);
            return DateTime.Parse(db.ExecuteScalar(cmdSelect).ToString());
        }
  
    }
}
