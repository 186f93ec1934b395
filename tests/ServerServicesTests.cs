using System;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.SERVICE.RalleMex.GTAUserRightService;
using GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService;
using GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Xunit;
using LoginCustomer = GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.Customer;
using RightCustomer = GTA.ZENVOVEL.SERVICE.RalleMex.GTAUserRightService.Customer;

// One test at a time: a SOAP call on one test thread can leave another without the test assembly's configuration.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace GTA.ZENVOVEL.Tests
{
    /// <summary>
    /// In an AppDomain without an entry assembly (xunit's test domain), Mono's System.Web replaces the configuration
    /// system the first time a SOAP proxy is built, and the test assembly's App.config (connection strings) is gone for
    /// every test after it. Before any test runs, build one proxy and put the client configuration system back.
    /// </summary>
    internal static class ProxyConfigGuard
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Init()
        {
            new UserLoginService().Dispose();
            Type client = typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem");
            FieldInfo system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            if (client != null && system != null) system.SetValue(null, Activator.CreateInstance(client, true));
        }
    }

    /// <summary>
    /// Runs the stand-in server (stubs/Server, built to stubs/Server/bin/Release) on a free port of 127.0.0.1 for the
    /// tests of a class, against MariaDB (stubs/Database/start-db.sh, with sample-data.sql loaded).
    /// </summary>
    public class StubServerFixture : IDisposable
    {
        private readonly Process server;

        public StubServerFixture()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUrl = "http://127.0.0.1:" + port + "/ZenvovelService/";
            string exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs/Server/bin/Release/StubServer.exe"));
            server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port)
            {
                UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = Path.GetDirectoryName(exe)
            });
            ManualResetEvent listening = new ManualResetEvent(false);
            server.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.Contains("listening")) listening.Set(); };
            server.BeginOutputReadLine();
            if (!listening.WaitOne(30000))
                throw new InvalidOperationException("The stand-in server did not start: " + exe);
        }

        public string BaseUrl { get; private set; }

        public void Dispose()
        {
            if (!server.HasExited) server.Kill();
            server.Dispose();
        }
    }

    /// <summary>
    /// The login, user-rights and log services of the stand-in server, called through the client's own proxies (006).
    /// </summary>
    public class ServerServicesTests : IClassFixture<StubServerFixture>
    {
        private readonly string url;

        public ServerServicesTests(StubServerFixture fixture)
        {
            url = fixture.BaseUrl;
        }

        private LoginCustomer Login(string password, out EnumLoginMessage message)
        {
            UserLoginService service = new UserLoginService { Url = url + "UserLoginService.asmx" };
            message = EnumLoginMessage.服务器时间差异;
            return service.Login(new LoginCustomer { LOGIN = "demo", PWD = UtilityClass.MD5Encrypt(password) }, 0, ref message);
        }

        private static object Scalar(string connection, string sql, string name, object value)
        {
            Database db = DatabaseFactory.CreateDatabase(connection);
            var cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, name, value is int ? DbType.Int32 : DbType.String, value);
            return db.ExecuteScalar(cmd);
        }

        [Fact]
        public void KeepAlive_IsRecordedForTheTicket()
        {
            EnumLoginMessage message;
            RightCustomer user = new RightCustomer();
            UtilityClass.CopyEntityToEntity(Login("demo", out message), user);
            Scalar("ZenvovelData", "UPDATE TSM_USERSESSION SET LASTLIVETIME='2000-01-01' WHERE TICK=@T", "T", user.Tick);
            GTAUserRightServiceWse rights = new GTAUserRightServiceWse { Url = url + "GTAUserRightService.asmx" };

            rights.TestUserLive(user);
            Assert.Equal(0L, Convert.ToInt64(Scalar("ZenvovelData", "SELECT COUNT(*) FROM TSM_USERSESSION WHERE TICK=@T AND (LASTLIVETIME<'2001-01-01' OR LOGOUTTIME IS NOT NULL)", "T", user.Tick)));
        }

        [Fact]
        public void GetUserDBList_AnswersNoneUnlessThePurchaseIsRecorded()
        {
            int cid = new Random().Next(100000, int.MaxValue);
            GTAUserRightServiceWse rights = new GTAUserRightServiceWse { Url = url + "GTAUserRightService.asmx" };
            RightCustomer user = new RightCustomer { CID = cid, LOGIN = "buyer" };
            Assert.Equal(0, rights.GetUserDBList(user).Tables[0].Rows.Count);
            try
            {
                Scalar("ZenvovelData", "INSERT INTO TBCUSTOMERDATA (CID, DBID, BTIME, ETIME, STARTTIME, ENDTIME) VALUES (@C, 1, '2004-04-01', '2004-07-30', '2024-01-01', '2030-01-01')", "C", cid);
                DataTable bought = rights.GetUserDBList(user).Tables[0];
                Assert.Equal(1, bought.Rows.Count);
                Assert.Equal("STOCKDB", bought.Rows[0]["DBNAME"]);
                Assert.Equal(new DateTime(2030, 1, 1), Convert.ToDateTime(bought.Rows[0]["BIZENDTIME"]));
            }
            finally
            {
                Scalar("ZenvovelData", "DELETE FROM TBCUSTOMERDATA WHERE CID=@C", "C", cid);
            }
        }

        [Fact]
        public void CreateErrorLog_WritesTheLogWithTheTypeMappedByName()
        {
            string mark = "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
            LogWriteServiceWse log = new LogWriteServiceWse { Url = url + "LogWriteService.asmx" };
            Assert.True(log.CreateErrorLog(mark, "Test", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.Error, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Warning, "error", "", "message", ""));
            Assert.Equal((int)GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.Error,
                Convert.ToInt32(Scalar("ZenvovelLog", "SELECT LOGTYPEID FROM TSM_LOG_ERROR WHERE MODULECODE=@M AND LOGLEVELID=2", "M", mark)));
        }
    }
}
