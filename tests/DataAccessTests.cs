/*
 * Calls the data-access and business classes directly against the configured database and checks
 * the DataSets, flags and entities they return against known sample rows. Mark gives each writing
 * test a unique prefix so its users cannot collide with earlier runs, and Column reduces one
 * column of the first table to a sorted array so the asserts do not depend on row order. Within a
 * test the steps run in order, because later calls read ids, passwords and attach state that
 * earlier calls set.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Linq;
using GTA.ZENVOVEL.COMM.EntityClass;
using GTA.ZENVOVEL.COMM.EntityClass.FMDDataQueryDataSet;
using GTA.ZENVOVEL.DAL.DDataQueryDAL;
using GTA.ZENVOVEL.DAL.DDataQueryDAL.FMDDataQuery;
using GTA.ZENVOVEL.DAL.DDataQueryDAL.UserManage;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Xunit;

namespace GTA.ZENVOVEL.Tests
{
    /// <summary>
    /// The parts of 005 that no client call reaches, on MariaDB: client-user admin and the login, the FMD model query,
    /// the two common queries, attach/detach, and DataBaseTreeBAL's data-dictionary methods. They read the sample rows of
    /// stubs/Database/sample-data.sql (ids from 30 up); where they write, they use users and databases of their own.
    /// </summary>
    public class DataAccessTests
    {
        /// <summary>
        /// "T" plus the first 12 hex digits of a fresh GUID gives a 13-character prefix, so a login
        /// built from it is new and CheckUserName starts out true.
        /// </summary>
        private static string Mark() { return "T" + Guid.NewGuid().ToString("N").Substring(0, 12); }

        private static string[] Column(DataSet ds, string column)
        {
            // Convert.ToString turns DBNull into an empty string, so a null cell sorts first
            // instead of throwing.
            return ds.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void ClientUserManageDAL_AddsFindsPagesChangesAndRemovesAUser_AndTheLoginFollows()
        {
            string m = Mark();
            var dal = new ClientUserManageDAL();
            Assert.True(dal.CheckUserName(m + "a"));
            Assert.True(dal.UserInsert(new Customer { LOGIN = m + "a", PWD = "pa", CNAME = "Name A", CMID = 17 }));
            Assert.True(dal.UserInsert(new Customer { LOGIN = m + "b", PWD = "pb", CNAME = "Name B", CMID = 17 }));
            Assert.False(dal.CheckUserName(m + "a"));

            // Dropping the first two characters leaves a middle part of both logins, so the match
            // has to come from the substring search and not from a prefix.
            DataSet found = dal.GetUser(m.Substring(2));                      // part of the login: LIKE '%'+@KEYWORD+'%'
            Assert.Equal(new[] { m + "a", m + "b" }, Column(found, "CLOGIN"));
            // Sorting by login puts the "a" user in ids[0] and the "b" user in ids[1]; the update,
            // login and delete steps below rely on that.
            int[] ids = found.Tables[0].Rows.Cast<DataRow>().OrderBy(r => r["CLOGIN"]).Select(r => Convert.ToInt32(r["CCID"])).ToArray();
            int rowCount;
            // The two users of CMID 17 give a total of 2 in rowCount, while this page holds only
            // one row.
            Assert.Single(dal.GetUser(m, 17, 2, 1, out rowCount).Tables["TSM_CLIENTCUSTOMER"].Rows);
            Assert.Equal(2, rowCount);
            Assert.Empty(dal.GetUser(m, 18, 1, 10, out rowCount).Tables[0].Rows);
            Assert.Equal(0, rowCount);
            Assert.Empty(dal.GetUser(Mark()).Tables[0].Rows);

            Assert.True(dal.UserUpdate(new Customer { CID = ids[0], LOGIN = m + "a", PWD = "new", CNAME = "Renamed" }));
            Assert.Equal("Renamed", dal.GetUser(ids[0]).Tables[0].Rows[0]["CNAME"]);
            var login = new UserLoginDAL();
            // The login has to succeed with the password set by UserUpdate, and the next line has
            // to fail with the old one.
            Customer user = login.Login(new Customer { LOGIN = m + "a", PWD = "new" });
            Assert.Equal(new object[] { ids[0], 17, "Renamed" }, new object[] { user.CID, user.CMID, user.CNAME });
            Assert.Null(login.Login(new Customer { LOGIN = m + "a", PWD = "pa" }));

            // Because && short-circuits, the second user is deleted only if the first delete
            // succeeded.
            Assert.True(dal.UserDel(ids[0]) && dal.UserDel(ids[1]));
            // A second delete of the same id returns false, so UserDel reports whether a row was
            // removed.
            Assert.False(dal.UserDel(ids[0]));
            Assert.Empty(dal.GetUser(ids[0]).Tables[0].Rows);
            Assert.Null(login.Login(new Customer { LOGIN = m + "a", PWD = "new" }));
        }

        [Fact]
        public void FMDDataQueryDAL_ReadsAModelsFieldsAndConditionsAndItsData()
        {
            var dal = new FMDDataQueryDAL();
            FMDDataQueryDS model = dal.GetSelectedFLDSInfo(30);
            Assert.Equal(new[] { "MAC_GDP.ACCYEAR int YEAR", "MAC_GDP.GDP decimal VALUE" },
                model.TSM_CSMARDATA_FMD.Rows.Cast<DataRow>().Select(r => r["TBNAME"] + "." + r["FLDNAME"] + " " + r["TYPENAME"] + " " + r["MFLDNAME"]).OrderBy(s => s));
            // Single throws unless model 30 has exactly one condition row; its text is then passed
            // as the WHERE part of the queries below.
            string condition = (string)model.TRM_MODECONDITION_FMD.Rows.Cast<DataRow>().Single()["CONDITION"];

            Assert.Equal(new[] { "2022", "2023" }, Column(dal.GetDATA("ACCYEAR,GDP", "MAC_GDP", condition), "ACCYEAR"));
            Assert.Equal(new[] { "2021", "2022", "2023" }, Column(dal.GetDATA("ACCYEAR", "MAC_GDP", null), "ACCYEAR"));   // deleted row left out
            // With the same condition that gives two rows in GetDATA, GetDATAONEROW returns one
            // row.
            Assert.Single(dal.GetDATAONEROW("ACCYEAR,GDP", "MAC_GDP", condition).Tables[0].Rows);
            Assert.Empty(dal.GetDATA("ACCYEAR", "MAC_GDP", "ACCYEAR>3000").Tables[0].Rows);
            FMDDataQueryDS none = dal.GetSelectedFLDSInfo(31);
            // Adding the two counts checks in one assert that both tables are empty.
            Assert.Equal(0, none.TSM_CSMARDATA_FMD.Rows.Count + none.TRM_MODECONDITION_FMD.Rows.Count);
        }

        [Fact]
        public void AppCommonQuery_FindsTheTablesOfAConceptAndACodeType()
        {
            // Single fails the test if the concept and code type match anything other than exactly
            // one table.
            DataRow table = new GetTabelNameByConCIDBAL().GetData(3000, 2).Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { 3001, "MAC_GDP", "MACRODB", "Gross domestic product" }, new[] { table["TBID"], table["TBNAME"], table["DBNAME"], table["TITLE"] });
            Assert.Empty(new GetTabelNameByConCIDBAL().GetData(3999, 1).Tables[0].Rows);

            Assert.Equal(new[] { "TSM_STOCKINFO" }, Column(new GetCodeByCodeTypeIDBAL().GetData(1), "TABLENAME"));
            Assert.Empty(new GetCodeByCodeTypeIDBAL().GetData(-1).Tables[0].Rows);
        }

        [Fact]
        public void DBAttachDAL_AttachesClearsTheConnectionsAndDetaches()
        {
            // The name is new on each run, so IsDetachDB is true before the attach.
            string name = "ATT" + Guid.NewGuid().ToString("N").Substring(0, 12);
            var dal = new DBAttachDAL();
            Assert.True(dal.IsDetachDB(name));
            Assert.True(dal.AttachDB(name, "/data/" + name + ".mdf"));
            Assert.False(dal.IsDetachDB(name));
            // Attaching a name that is already attached raises a DbException and does not return
            // false.
            Assert.ThrowsAny<DbException>(() => dal.AttachDB(name, "/data/" + name + ".mdf"));

            // The rewrite only works if the connection string holds "Database=ZENVOVEL" literally,
            // otherwise it connects to the main database. Pooling=false stops the reader's session
            // from being held in a pool, so ClearDbConnections can end it.
            string other = ConfigurationManager.ConnectionStrings["ZenvovelData"].ConnectionString.Replace("Database=ZENVOVEL", "Database=" + name) + ";Pooling=false";
            Database db = new Database(other);
            IDataReader open = db.ExecuteReader(db.GetSqlStringCommand("SELECT 1"));   // another connection in the database
            // While the reader's connection is open, the detach fails with a message that contains
            // "in use".
            Assert.Contains("in use", Assert.ThrowsAny<DbException>(() => dal.DetachDB(name)).Message);
            // ClearDbConnections has to run before the detach, so that the detach finds no open
            // session.
            dal.ClearDbConnections(name);
            Assert.True(dal.DetachDB(name));
            Assert.True(dal.IsDetachDB(name));
            try { open.Dispose(); } catch (DbException) { }                           // its connection was ended
            // Detaching a name that is no longer attached throws.
            Assert.ThrowsAny<DbException>(() => dal.DetachDB(name));
        }

        [Fact]
        public void DataBaseTreeBAL_DictionaryMethodsThatNoClientCallReaches()
        {
            var bal = new DataBaseTreeBAL();
            Assert.Equal(new[] { "ACCYEAR" }, Column(bal.GetFieldData(301, 3000, 1), "FLDNAME"));
            Assert.Equal(new[] { "GDP", "Growth" }, Column(bal.GetFieldData(302, 3000, 2), "TITLE"));
            Assert.Empty(bal.GetFieldData(301, 3999, 1).Tables[0].Rows);
            Assert.Equal(new[] { "亿元" }, Column(bal.GetUnitData(3001, 1), "DESCRIPTION"));
            Assert.Empty(bal.GetUnitData(3001, 9).Tables[0].Rows);

            // DataTable.Select filters the rows in memory, so each of these calls loads the whole
            // dictionary table.
            Assert.Single(bal.GetTRM_CONCTB().Tables[0].Select("CONCID=3000 AND TBID=3001"));
            Assert.Equal(3, bal.GetTRM_CONCFLD().Tables[0].Select("CONCID=3000").Length);
            Assert.Equal(3000, bal.GetTSM_NODE().Tables[0].Select("NODEID=3001")[0]["CONCID"]);
            Assert.Equal("MAC_GDP", bal.GetTSM_TBS().Tables[0].Select("TBID=3001")[0]["TBNAME"]);
            Assert.Equal(3, bal.GetTSMFLDSData().Tables[0].Select("TBID=3001").Length);

            // the values go into IN (...) as given: the callers quote text (UCodeAllSelect)
            Assert.Equal(new[] { "000001", "110011" }, Column(bal.Get_FundByManage(new StringCollection { "'华夏基金'", "'易方达基金'" }), "CODE"));
            Assert.Equal(new[] { "000001", "600000" }, Column(bal.Get_TSM_STOCKINDEX(new StringCollection { "000300", "000016" }), "CODE"));
        }
    }
}
