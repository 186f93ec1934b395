// Stand-in for the product's GTAUserRightService.asmx (its server is not in the tree), which the client's
// GTAUserRightServiceWse proxy (006) calls: the session kept alive and ended by ticket (TSM_USERSESSION), and the
// databases the user bought (TBCUSTOMERDATA; no row, nothing bought: only a purchase recorded there counts).
using System;
using System.Data;
using System.Data.Common;
using System.ServiceModel;
using GTA.ZENVOVEL.COMM.EntityClass;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace StubServer
{
    // XmlSerializerFormat on each operation: Mono's WCF does not take it from the contract.
    [ServiceContract(Namespace = Program.Ns)]
    public interface IGTAUserRightService
    {
        [OperationContract(Action = Program.Ns + "TestUserLive"), XmlSerializerFormat]
        void TestUserLive(Customer user);

        [OperationContract(Action = Program.Ns + "Logout"), XmlSerializerFormat]
        void Logout(Customer user);

        [OperationContract(Action = Program.Ns + "GetUserDBList"), XmlSerializerFormat]
        DataSet GetUserDBList(Customer user);
    }

    public class GTAUserRightService : IGTAUserRightService
    {
        private const string SQL_LIVE = "UPDATE TSM_USERSESSION SET LASTLIVETIME=getdate() WHERE TICK=@TICK AND LOGOUTTIME IS NULL";
        private const string SQL_LOGOUT = "UPDATE TSM_USERSESSION SET LOGOUTTIME=getdate() WHERE TICK=@TICK AND LOGOUTTIME IS NULL";
        private const string SQL_USERDB = "SELECT DISTINCT D.DBNAME, C.BTIME, C.ETIME, C.DBID, C.ENDTIME AS BIZENDTIME FROM TBCUSTOMERDATA C JOIN DataBase_View D ON D.DBID=C.DBID WHERE C.CID=@CID";

        public void TestUserLive(Customer user)
        {
            Execute(SQL_LIVE, user.Tick);
        }

        public void Logout(Customer user)
        {
            int ended = Execute(SQL_LOGOUT, user.Tick);
            Console.WriteLine("Logout: {0}, ticket {1}, {2} session ended", user.LOGIN, user.Tick, ended);
        }

        public DataSet GetUserDBList(Customer user)
        {
            Database db = DatabaseFactory.CreateDatabase();
            DbCommand cmd = db.GetSqlStringCommand(SQL_USERDB);
            db.AddInParameter(cmd, "CID", DbType.Int32, user.CID);
            return db.ExecuteDataSet(cmd);
        }

        private static int Execute(string sql, string tick)
        {
            Database db = DatabaseFactory.CreateDatabase();
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "TICK", DbType.String, tick);
            return db.ExecuteNonQuery(cmd);
        }
    }
}
