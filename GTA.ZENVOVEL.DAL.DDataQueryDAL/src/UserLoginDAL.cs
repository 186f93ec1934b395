/*
 * Checks a login name and password against TSM_CLIENTCUSTOMER and builds a Customer from the first
 * matching row. Login returns null when no row matches.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using GTA.ZENVOVEL.COMM.EntityClass;
using Microsoft.Practices.EnterpriseLibrary.Data;
using GTA.ZENVOVEL.COMM.CommonClass;

namespace GTA.ZENVOVEL.DAL.DDataQueryDAL
{
    /// <summary>
    /// 用户登录DAL
    /// </summary>
    public class UserLoginDAL
    {
        /// <summary>
        /// 用户登录
        /// </summary>
        /// <param name="clientUser"></param>
        /// <returns></returns>
        public Customer Login(Customer clientUser)
        {
            // Stays null when nothing matches, so callers must check for null before using the
            // result.
            Customer login = null;
            //创建数据库
            Database db = DatabaseFactory.CreateDatabase();
            //创建执行语句
            DbCommand dbCommand = db.GetSqlStringCommand(SQL_VALIDATE_USER);
            
            //添加执行语句中的匹配参数
            db.AddInParameter(dbCommand, "CLOGIN", DbType.String, clientUser.LOGIN);
            db.AddInParameter(dbCommand, "CPWD", DbType.String, clientUser.PWD);

            //执行验证并返回登录信
            using (IDataReader reader = db.ExecuteReader(dbCommand))
            {
                // Only the first row is read; if several rows match, the rest are ignored.
                if (reader.Read())
                {
                    login = new Customer();
                    // Columns are read by position in SELECT order, so CCID goes to CID, SERVERID
                    // to CMID and CNAME to CNAME.
                    login.CID = reader.GetInt32(0);
                    login.CMID = reader.GetInt32(1);
                    // LOGIN and PWD are copied from the input, since the query does not return
                    // them.
                    login.LOGIN = clientUser.LOGIN;
                    login.PWD = clientUser.PWD;
                    login.CNAME = reader.GetString(2);
                }
            }
            return login;
        }
        //SQL1=从数据库中查到符合用户名和密码的用户信息
        private string SQL_VALIDATE_USER = "SELECT CCID,SERVERID,CNAME FROM TSM_CLIENTCUSTOMER WHERE CLOGIN=@CLOGIN AND CPWD=@CPWD";
    }
}
