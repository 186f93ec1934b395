// Stand-in for the product's UserLoginService.asmx (its server is not in the tree): the sign-in that the client's
// UserLoginService proxy (006) calls. The name and the password hash (as the client sends it) are checked through
// 005's UserLoginDAL against TSM_CLIENTCUSTOMER; a user whose service ended (ENDSERVICE before today) is answered
// 服务过期; a success answers the user's row (the fields the client reads: user info, the expiry reminder) and a new
// ticket (Tick), kept in TSM_USERSESSION.
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.ServiceModel;
using System.Xml.Serialization;
using GTA.ZENVOVEL.COMM.EntityClass;
using GTA.ZENVOVEL.DAL.DDataQueryDAL;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace StubServer
{
    // XmlSerializerFormat on each operation: Mono's WCF does not take it from the contract.
    [ServiceContract(Namespace = Program.Ns)]
    public interface IUserLoginService
    {
        [OperationContract(Action = Program.Ns + "GetLoginType"), XmlSerializerFormat]
        int GetLoginType();

        [OperationContract(Action = Program.Ns + "Login"), XmlSerializerFormat]
        Customer Login(Customer user, int clientEdition, ref EnumLoginMessage loginMessage);

        [OperationContract(Action = Program.Ns + "GetServerName"), XmlSerializerFormat]
        string GetServerName();
    }

    public class UserLoginService : IUserLoginService
    {
        private const string SQL_SELECT_USER = "SELECT DEPT, PHONE, EMAIL, CTYPEID, STARTSERVICE, ENDSERVICE FROM TSM_CLIENTCUSTOMER WHERE CCID=@CCID";
        private const string SQL_INSERT_SESSION = "INSERT INTO TSM_USERSESSION (TICK, CID, CLOGIN, LOGINTIME, LASTLIVETIME) VALUES (@TICK, @CID, @CLOGIN, getdate(), getdate())";

        /// <summary>0: the user signs in with name and password.</summary>
        public int GetLoginType()
        {
            return 0;
        }

        public Customer Login(Customer user, int clientEdition, ref EnumLoginMessage loginMessage)
        {
            Customer login = new UserLoginDAL().Login(user);
            if (login == null)
            {
                loginMessage = EnumLoginMessage.用户名不存在;
                return null;
            }
            Database db = DatabaseFactory.CreateDatabase();
            DbCommand cmd = db.GetSqlStringCommand(SQL_SELECT_USER);
            db.AddInParameter(cmd, "CCID", DbType.Int32, login.CID);
            using (IDataReader reader = db.ExecuteReader(cmd))
            {
                if (reader.Read())
                {
                    login.DEPT = reader.GetString(0);
                    login.PHONE = reader.GetString(1);
                    login.EMAIL = reader.GetString(2);
                    login.CTYPEID = reader.GetInt32(3);
                    login.STARTSERVICE = reader.IsDBNull(4) ? DateTime.MinValue : reader.GetDateTime(4);
                    login.ENDSERVICE = reader.IsDBNull(5) ? DateTime.MinValue : reader.GetDateTime(5);
                }
            }
            if (login.ENDSERVICE != DateTime.MinValue && login.ENDSERVICE < DateTime.Today)
            {
                loginMessage = EnumLoginMessage.服务过期;
                return null;
            }
            login.Tick = Guid.NewGuid().ToString("N");
            cmd = db.GetSqlStringCommand(SQL_INSERT_SESSION);
            db.AddInParameter(cmd, "TICK", DbType.String, login.Tick);
            db.AddInParameter(cmd, "CID", DbType.Int32, login.CID);
            db.AddInParameter(cmd, "CLOGIN", DbType.String, login.LOGIN);
            db.ExecuteNonQuery(cmd);
            Console.WriteLine("Login: {0} (CID {1}), ticket {2}", login.LOGIN, login.CID, login.Tick);
            loginMessage = EnumLoginMessage.登陆成功;
            return login;
        }

        public string GetServerName()
        {
            return ConfigurationManager.AppSettings["ServerName"];
        }
    }

    /// <summary>The login's answers, by the names the client's proxy gives them on the wire.</summary>
    [XmlType(Namespace = Program.Ns)]
    public enum EnumLoginMessage
    {
        服务器时间差异, IP错误, 服务器配置错误, 用户名不存在, 更新包的版本错误, MAC错误, 服务过期, 用户身份错误, 超出最大用户数,
        激活用户, 用户已经登陆, 服务区错误, 登陆成功
    }
}
