/*
 * Reads and writes rows of the TSM_CLIENTCUSTOMER table through the Enterprise Library Database
 * object, using SQL text held in private fields. Every method builds a parameterized command and
 * binds values from a Customer entity or from its own arguments. Writes report success only when
 * exactly one row is affected, and reads return the result set as a DataSet. Lookups add a WHERE
 * clause to the shared base SELECT, and the paged lookup hands its command to
 * CommPager.QueryPager. Calls share nothing but these fixed strings, so they need no particular
 * order.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.COMM.CommonClass.EnumClass;
using System.Data.SqlClient;

namespace GTA.ZENVOVEL.DAL.DDataQueryDAL.UserManage
{
    public class ClientUserManageDAL
    {
        /// <summary>
        /// The CMID parameter fills the SERVERID column, which ties a new customer to a server;
        /// CCID is not set by this statement.
        /// </summary>
        private string SQL_INSERT_TSM_CLIENTCUSTOMER="INSERT INTO TSM_CLIENTCUSTOMER(CLOGIN,CPWD,CNAME,SERVERID)VALUES(@CLOGIN,@CPWD,@CNAME,@CMID)";
        private string SQL_UPDATE_TSM_CLIENTCUSTOMER = "UPDATE TSM_CLIENTCUSTOMER SET CLOGIN=@CLOGIN,CPWD=@CPWD,CNAME=@CNAME WHERE CCID=@CCID";
        private string SQL_DELETE_TSM_CLIENTCUSTOMER = "DELETE FROM TSM_CLIENTCUSTOMER WHERE CCID=@CCID";
        /// <summary>
        /// Has no WHERE clause, so each lookup method can append its own filter to it.
        /// </summary>
        private string SQL_SELECT_TSM_CLIENTCUSTOMER = "SELECT * FROM TSM_CLIENTCUSTOMER";
        /// <summary>
        /// 插入一个新客户
        /// </summary>
        /// <param name="user">客户实体</param>
        /// <returns>操作结果</returns>
        public bool UserInsert(COMM.EntityClass.Customer user)
        {
            // Each call opens the database named by ZenvovelSystemEnum.ZenvovelData; no connection is
            // kept in the class.
            Database db = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelData);//面向角色选择数据库
            DbCommand dbCommand = db.GetSqlStringCommand(SQL_INSERT_TSM_CLIENTCUSTOMER);
            db.AddInParameter(dbCommand, "CLOGIN", DbType.String, user.LOGIN);
            db.AddInParameter(dbCommand, "CPWD", DbType.String,user.PWD);
            db.AddInParameter(dbCommand, "CNAME", DbType.String,user.CNAME);
            db.AddInParameter(dbCommand, "CMID", DbType.String,user.CMID);
            // Success means exactly one affected row; any other count gives false.
            if (db.ExecuteNonQuery(dbCommand) == 1)
                return true;
            return false;
        }
        /// <summary>
        /// 删除一个客户
        /// </summary>
        /// <param name="userID">要删除的客户ID</param>
        /// <returns>操作结果</returns>
        public bool UserDel(int userID)
        {
            Database db = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelData);//面向角色选择数据库
            DbCommand dbCommand = db.GetSqlStringCommand(SQL_DELETE_TSM_CLIENTCUSTOMER);
            db.AddInParameter(dbCommand, "CCID", DbType.Int32, userID);
            // An unknown CCID deletes nothing and affects zero rows, so the method returns false.
            if (db.ExecuteNonQuery(dbCommand) == 1)
            { return true; }
            return false;
        }
        /// <summary>
        /// 更改客户信息
        /// </summary>
        /// <param name="user">客户实体</param>
        /// <returns>操作结果</returns>
        public bool UserUpdate(COMM.EntityClass.Customer user)
        {
            Database db = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelData);//面向角色选择数据库
            DbCommand dbCommand = db.GetSqlStringCommand(SQL_UPDATE_TSM_CLIENTCUSTOMER);
            db.AddInParameter(dbCommand, "CLOGIN", DbType.String,user.LOGIN);
            db.AddInParameter(dbCommand, "CPWD", DbType.String,user.PWD);
            db.AddInParameter(dbCommand, "CNAME", DbType.String,user.CNAME);
            // The row to change is chosen by the entity's CID, and login, password and name are
            // all overwritten with the entity's values.
            db.AddInParameter(dbCommand, "CCID", DbType.Int32,user.CID);
            if (db.ExecuteNonQuery(dbCommand) == 1)
            { return true; }
            return false;
        }
        /// <summary>
        /// 取得所有客户
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetUser()
        {
            Database db = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelData);//面向角色选择数据库
            DbCommand dbCommand = db.GetSqlStringCommand(SQL_SELECT_TSM_CLIENTCUSTOMER);
            return db.ExecuteDataSet(dbCommand);
        }
        /// <summary>
        /// 取得一个客户的信息
        /// </summary>
        /// <param name="userID">客户ID</param>
        /// <returns>DataSet</returns>
        public DataSet GetUser(int userID)
        {
            // With userID 5 this runs the base SELECT followed by WHERE CCID=@CCID, with @CCID
            // bound to 5.
            string sql = SQL_SELECT_TSM_CLIENTCUSTOMER + " WHERE CCID=@CCID";
            Database db = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelData);//面向角色选择数据库
            DbCommand dbCommand = db.GetSqlStringCommand(sql);
            db.AddInParameter(dbCommand, "CCID", DbType.Int32, userID);
            return db.ExecuteDataSet(dbCommand);
        }
        /// <summary>
        /// 根据关键字查询客户信息
        /// </summary>
        /// <param name="keyWords">关键字</param>
        /// <returns>DataSet</returns>
        public DataSet GetUser(string keyWords)
        {
            // A row matches when the keyword equals the login or name exactly, or appears anywhere
            // inside either one. For example, 'li' matches the name 'Alice'.
            string sql = SQL_SELECT_TSM_CLIENTCUSTOMER + " WHERE @KEYWORD IN(CLOGIN,CNAME) OR CLOGIN LIKE '%'+@KEYWORD+'%' OR CNAME LIKE '%'+@KEYWORD+'%'";
            Database db = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelData);//面向角色选择数据库
            DbCommand dbCommand = db.GetSqlStringCommand(sql);
            db.AddInParameter(dbCommand, "KEYWORD", DbType.String, keyWords);
            return db.ExecuteDataSet(dbCommand);
        }
        /// <summary>
        /// 检查用户名是否重复
        /// </summary>
        /// <param name="userName">用户名</param>
        /// <returns>用户名未被使用时返回true</returns>
        public bool CheckUserName(string userName)
        {
            string sql = SQL_SELECT_TSM_CLIENTCUSTOMER + " WHERE CLOGIN=@CLOGIN";
            Database db = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelData);//面向角色选择数据库
            DbCommand dbCommand = db.GetSqlStringCommand(sql);
            db.AddInParameter(dbCommand, "CLOGIN", DbType.String, userName);
            // ExecuteScalar returns the first column of the first row, or null when no row
            // matches. So null means the login name is still free and gives true.
            if (db.ExecuteScalar(dbCommand) == null)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 根据服务器Id、客户名称或登陆名获取客户信息
        /// </summary>
        /// <param name="serverId">服务器Id</param>
        /// <param name="keyWords">客户名称或登陆名</param>
        /// <returns></returns>
        public DataSet GetUser(string keyWords, int serverId, int pageNo, int pageSize, out int rowCount)
        {
            string sql = SQL_SELECT_TSM_CLIENTCUSTOMER + " WHERE SERVERID=@SERVERID";
            // The keyword filter is added only for a non-empty keyword. It is wrapped in brackets
            // so that its ORs stay under the SERVERID condition.
            if (keyWords != string.Empty && keyWords != "")
            {
                sql += " AND (@KEYWORD IN(CLOGIN,CNAME) OR CLOGIN LIKE '%'+@KEYWORD+'%' OR CNAME LIKE '%'+@KEYWORD+'%')";
            }
            Database db = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelData);//面向角色选择数据库
            DbCommand dbCommand = db.GetSqlStringCommand(sql);
            db.AddInParameter(dbCommand, "SERVERID", DbType.Int32, serverId);
            // KEYWORD is bound even when the filter was not appended; in that case the SQL text
            // simply never refers to it.
            db.AddInParameter(dbCommand, "KEYWORD", DbType.String, keyWords);
            // An out parameter must be assigned before it can be passed by ref, so rowCount starts
            // at 0 and QueryPager may then set it.
            rowCount = 0;
            // QueryPager receives both the prepared command and its raw SQL text, along with the
            // table name, and pageNo and pageSize are passed through unchanged.
            return CommPager.QueryPager(db, dbCommand, sql, pageNo, pageSize, ref rowCount, "TSM_CLIENTCUSTOMER");
        }
    }
}
