using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using FP.Plugin;
using GTA.ZENVOVEL.COMM.CommonClass.ConfigManage;
using GTA.ZENVOVEL.UI.UClientUI;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Xunit;

namespace GTA.ZENVOVEL.Tests
{
    /// <summary>Does the host's part inside the example host's folder (stubs/FPPlugin/Host), with its config.</summary>
    public class InHost : MarshalByRefObject
    {
        private readonly IZenvovel plugin = new ZenvovelPluginHandle();

        /// <summary>The login's result, message and ticket.</summary>
        public string Login(string port, string name, string password)
        {
            string ticket, errMsg = null;
            bool ok = plugin.Login("127.0.0.1", port, name, password, out ticket, ref errMsg);
            return ok + "|" + errMsg + "|" + ticket;
        }

        /// <summary>Logs in with the host's window open (in this AppDomain) while the plug-in's config is at an old version
        /// and names an updater (a script that leaves a file): the login's answer, whether the host's window is still open,
        /// whether the updater ran.</summary>
        public string LoginWithAnUpdate(string port)
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Zenvovel"), updater = Path.Combine(dir, "Update/update.sh");
            ConfigXml config = new ConfigXml(Path.Combine(dir, "ZenvovelConfig.xml"));
            config.SetTypeVaule("ClientSoftVersionNumber", "1.0.0");
            config.SetTypeVaule("ClientUpdateSystemPath", "Update");
            config.SetTypeVaule("ClientUpdateExeFile", "update.sh");
            Directory.CreateDirectory(Path.GetDirectoryName(updater));
            File.WriteAllText(updater, "#!/bin/sh\ntouch \"$0.ran\"\n");
            Process.Start("chmod", "+x " + updater).WaitForExit();
            using (Form host = new Form())
            {
                host.Show();
                string login = Login(port, "demo", "demo");
                Application.DoEvents();
                for (int i = 0; i < 50 && !File.Exists(updater + ".ran"); i++) System.Threading.Thread.Sleep(100);
                return login + "|" + host.Visible + "|" + File.Exists(updater + ".ran");
            }
        }

        /// <summary>Opens the single query (menuId null) or the custom query of the button in a window of the host: the
        /// answer, and the form shown in it or the message.</summary>
        public string Open(string ticket, int? menuId)
        {
            using (Form host = new Form { IsMdiContainer = true })
            {
                Form form;
                string errMsg = null;
                bool ok = menuId == null ? plugin.StartSingleQuery(ticket, out form, ref errMsg) : plugin.StartCustomQuery(ticket, menuId.Value, out form, ref errMsg);
                if (!ok) return ok + "|" + errMsg;
                host.Show();
                form.MdiParent = host;
                form.Show();
                Application.DoEvents();
                return ok + "|" + string.Join(",", host.MdiChildren.Where(f => f.Visible).Select(f => f.GetType().Name + ":" + f.Text));
            }
        }
    }

    /// <summary>
    /// The client as a plug-in (ZenvovelPluginHandle through FP.Plugin.IZenvovel) against the stand-in server: each test
    /// copies the example host's build output (the client beside it, the plug-in config in Zenvovel/) and runs in an
    /// AppDomain based there.
    /// </summary>
    public class PluginTests : IClassFixture<StubServerFixture>
    {
        private static readonly ResourceManager Resources = new ResourceManager("GTA.ZENVOVEL.UI.UClientUI.Properties.Resources", typeof(ZenvovelPluginHandle).Assembly);
        private readonly string port;

        public PluginTests(StubServerFixture server)
        {
            port = new Uri(server.BaseUrl).Port.ToString();
        }

        private T Run<T>(Func<InHost, T> job)
        {
            string host = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs/FPPlugin/Host/bin/Release"));
            string bin = Path.Combine(Path.GetTempPath(), "gta-plugin-test-" + Guid.NewGuid().ToString("N")) + "/";
            foreach (string file in Directory.GetFiles(host, "*", SearchOption.AllDirectories))
            {
                string copy = bin + file.Substring(host.Length + 1);
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            File.Copy(typeof(InHost).Assembly.Location, bin + Path.GetFileName(typeof(InHost).Assembly.Location));
            AppDomain domain = AppDomain.CreateDomain("host", null, new AppDomainSetup { ApplicationBase = bin, ConfigurationFile = bin + "FPHost.exe.config" });
            try
            {
                return job((InHost)domain.CreateInstanceAndUnwrap(typeof(InHost).Assembly.FullName, typeof(InHost).FullName));
            }
            finally
            {
                AppDomain.Unload(domain);
                Directory.Delete(bin, true);
            }
        }

        [Fact]
        public void Login_RefusesAWrongPasswordWithTheLoginsMessageAndGivesTheSampleUserTheServersTicket()
        {
            string[] answers = Run(c => new[] { c.Login(port, "demo", "wrong"), c.Login(port, "demo", "demo") });
            Assert.Equal("False|" + Resources.GetString("UserLogin_CheckUserName") + "|", answers[0]);
            Assert.StartsWith("True|" + Resources.GetString("UserLogin_LoginIn") + "|", answers[1]);
            Database db = DatabaseFactory.CreateDatabase("ZenvovelData");
            var cmd = db.GetSqlStringCommand("SELECT COUNT(*) FROM TSM_USERSESSION WHERE TICK=@T AND CLOGIN='demo'");
            db.AddInParameter(cmd, "T", DbType.String, answers[1].Split('|')[2]);
            Assert.Equal(1L, Convert.ToInt64(db.ExecuteScalar(cmd)));
        }

        [Fact]
        public void Login_WithAnUpdateEndsTheHostAndStartsTheUpdater()
        {
            string answer = Run(c => c.LoginWithAnUpdate(port));
            Assert.StartsWith("True|" + Resources.GetString("UserLogin_LoginIn") + "|", answer);
            Assert.EndsWith("|False|True", answer);
        }

        [Fact]
        public void StartSingleQuery_HandsTheSingleQueryWindowToTheHost()
        {
            Assert.Equal("True|DataMain:数据查询", Run(c => c.Open(c.Login(port, "demo", "demo").Split('|')[2], null)));
        }

        [Fact]
        public void StartCustomQuery_HandsTheWindowOfTheMenuButtonToTheHost()
        {
            Assert.Equal("True|CustomQueryMainUI:自定义查询(股票自定义查询)", Run(c => c.Open(c.Login(port, "demo", "demo").Split('|')[2], 1)));
        }

        [Fact]
        public void Start_RefusesAWrongTicket()
        {
            Assert.Equal(new[] { "False|ticket is wrong!", "False|ticket is wrong!" },
                Run(c => { c.Login(port, "demo", "demo"); return new[] { c.Open("wrong", null), c.Open("wrong", 1) }; }));
        }
    }
}
