using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using GTA.ZENVOVEL.UI.UClientUI;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Xunit;

namespace GTA.ZENVOVEL.Tests
{
    /// <summary>Runs the client's own windows from ROOT/GTA/Client with the client's exe.config, as the installed client runs.</summary>
    public class InClient : MarshalByRefObject
    {
        /// <summary>
        /// Reads a private instance field by name. A misspelt name makes GetField return null, so
        /// the call fails with a NullReferenceException rather than a clear message.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Each lambda is first declared null so that it can call itself. all flattens a control
        /// and every descendant control, and items flattens a tool strip item and its drop-down
        /// items at any depth, so nested menu entries are found too. First throws if no item has
        /// exactly the given text.
        /// </summary>
        private static ToolStripItem Item(Form form, string text)
        {
            Func<Control, Control[]> all = null;
            all = c => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(all)).ToArray();
            Func<ToolStripItem, ToolStripItem[]> items = null;
            items = i => new[] { i }.Concat(i is ToolStripDropDownItem ? ((ToolStripDropDownItem)i).DropDownItems.Cast<ToolStripItem>().SelectMany(items) : new ToolStripItem[0]).ToArray();
            return all(form).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).SelectMany(items).First(i => i.Text == text);
        }

        /// <summary>
        /// Answers "visible|version label|OK button visible", which the test expects as
        /// "True|1.0.2|True" for the version that Run installs.
        /// </summary>
        public string About()
        {
            using (FrmAbout about = new FrmAbout())
            {
                about.Show();
                Application.DoEvents();
                return about.Visible + "|" + Field<Control>(about, "labSoftVersion").Text + "|" + Field<Control>(about, "btnOK").Visible;
            }
        }

        /// <summary>Types the name and password into the login window and clicks its login button: its result and message.</summary>
        public string Login(FrmLogin login, string name, string password)
        {
            // The form is shown and its pending messages are pumped before the boxes are filled
            // in.
            login.Show();
            Application.DoEvents();
            Field<Control>(login, "txtLOGIN").Text = name;
            Field<Control>(login, "txtPWD").Text = password;
            login.GetType().GetField("input", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(login, true); // set by a key in the password box
            Field<Button>(login, "btnLOGIN").PerformClick();
            // DialogResult stays None when the login is refused and becomes OK on success,
            // followed by the text of the message label.
            return login.DialogResult + "|" + Field<Control>(login, "labMessage").Text;
        }

        public string Login(string name, string password)
        {
            using (FrmLogin login = new FrmLogin())
                return Login(login, name, password);
        }

        /// <summary>Logs in, opens the main window, clicks the menu item with the given caption: the MDI children.</summary>
        public string[] OpenFromMenu(string caption)
        {
            // The sign-in runs before FrmMain is created, and its result is not checked here.
            Login(new FrmLogin(), "demo", "demo");
            using (FrmMain main = new FrmMain())
            {
                main.Show();
                Application.DoEvents();
                Item(main, caption).PerformClick();
                // Each child is given as "TypeName:Text", which the custom query test matches by
                // prefix and caption.
                return main.MdiChildren.Select(f => f.GetType().Name + ":" + f.Text).ToArray();
            }
        }

        /// <summary>Logs in, opens the database introduction from the Help menu, picks the first database and opens its
        /// first help document: the database, the document, its language and the start of the file written.</summary>
        public string Introduce()
        {
            Login(new FrmLogin(), "demo", "demo");
            using (FrmMain main = new FrmMain())
            {
                main.Show();
                Application.DoEvents();
                Item(main, "数据库介绍").PerformClick();
                // Single throws unless exactly one IntroduceBrowseUI child is open.
                Form browse = main.MdiChildren.Single(f => f.GetType().Name == "IntroduceBrowseUI");
                ListView dbs = Field<ListView>(browse, "lvDataBase"), help = Field<ListView>(browse, "lvHelp");
                // The first database and the first document must be selected before the private
                // OpenHelp is invoked; an empty list makes Items[0] throw.
                dbs.Items[0].Selected = true;
                help.Items[0].Selected = true;
                browse.GetType().GetMethod("OpenHelp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(browse, null);
                // The document is read back from the temp folder under its list text plus ".pdf".
                // Its first 8 characters are the PDF header, "%PDF-1.4" in the test.
                string pdf = File.ReadAllText(Path.Combine(Path.GetTempPath(), help.Items[0].Text + ".pdf"));
                return dbs.Items[0].Text + "|" + help.Items[0].Text + "|" + help.Items[0].SubItems[1].Text + "|" + pdf.Substring(0, 8);
            }
        }

        /// <summary>On the given edition, logs in and opens the main window twice: the text of the expiry reminders that
        /// each start shows.</summary>
        public string[] Reminders(string edition, string name, string password)
        {
            // The base directory is ROOT/GTA/Client/, so "../../" resolves to ROOT, where
            // SoftEdition is written before either start.
            new GTA.ZENVOVEL.COMM.CommonClass.ConfigManage.ConfigXml(AppDomain.CurrentDomain.BaseDirectory + "../../ZenvovelConfig.xml").SetTypeVaule("SoftEdition", edition);
            // Two rounds, each with a fresh login and main window. The test expects the reminder
            // on the first start and "" on the second.
            return new[] { 1, 2 }.Select(i =>
            {
                Login(new FrmLogin(), name, password);
                using (FrmMain main = new FrmMain())
                {
                    main.Show();
                    Application.DoEvents();
                    // The reminders are collected from Application.OpenForms and then disposed, so
                    // the second round does not count the first round's windows again.
                    Form[] shown = Application.OpenForms.OfType<GTA.ZENVOVEL.UI.UClientUI.UserManage.UserServiceMessageUI>().ToArray();
                    string texts = string.Join(",", shown.Select(f => Field<Control>(f, "lblServiceMessage").Text));
                    foreach (Form f in shown) f.Dispose();
                    return texts;
                }
            }).ToArray();
        }

        /// <summary>Logs in, then logs out the way the main window does when it closes: the ticket.</summary>
        public string LoginAndOut()
        {
            Login(new FrmLogin(), "demo", "demo");
            using (FrmMain main = new FrmMain())
                typeof(FrmMain).GetMethod("LoginOut", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);
            // The signed-in user is read through reflection from UserDataConfig.Instance.UserInfo;
            // its Tick lets the test find the session row.
            Type config = typeof(FrmMain).Assembly.GetType("GTA.ZENVOVEL.UI.UClientUI.UserDataConfig");
            object user = config.GetProperty("UserInfo").GetValue(config.GetField("Instance").GetValue(null));
            return (string)user.GetType().GetProperty("Tick").GetValue(user);
        }
    }

    /// <summary>
    /// The client shell (FrmLogin, FrmMain, FrmAbout) against the stand-in server: each test lays out an installed
    /// client (stubs/Server/layout-client.sh, at the newest version so that the login starts no update) and runs the
    /// client's code in an AppDomain based in ROOT/GTA/Client.
    /// </summary>
    public class ClientShellTests : IClassFixture<StubServerFixture>
    {
        /// <summary>
        /// The expected messages come from the client's own resources, so the assertions follow
        /// whatever text the client holds.
        /// </summary>
        private static readonly ResourceManager Resources = new ResourceManager("GTA.ZENVOVEL.UI.UClientUI.Properties.Resources", typeof(FrmLogin).Assembly);
        private readonly string port;

        public ClientShellTests(StubServerFixture server)
        {
            port = new Uri(server.BaseUrl).Port.ToString();
        }

        private T Run<T>(Func<InClient, T> job)
        {
            // Three levels up from the test's base directory, where stubs/Server/layout-client.sh
            // is found.
            string main = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../.."));
            // A new GUID gives each run its own root, so tests never share a layout.
            string root = Path.Combine(Path.GetTempPath(), "gta-client-test-" + Guid.NewGuid().ToString("N"));
            string bin = Path.Combine(root, "GTA/Client") + "/";
            // The script gets the root, the server's port and the version 1.0.2; the About test
            // expects that same version.
            Process layout = Process.Start(new ProcessStartInfo("bash", string.Format("\"{0}\" \"{1}\" {2} 1.0.2", Path.Combine(main, "stubs/Server/layout-client.sh"), root, port)) { UseShellExecute = false });
            layout.WaitForExit();
            Assert.Equal(0, layout.ExitCode);
            // The test assembly is copied into the client folder so that the new domain, based
            // there, can load InClient.
            File.Copy(typeof(InClient).Assembly.Location, bin + Path.GetFileName(typeof(InClient).Assembly.Location));
            // The client's exe.config becomes the domain's configuration, so the client code reads
            // its own settings and connection strings.
            AppDomain domain = AppDomain.CreateDomain("client", null, new AppDomainSetup { ApplicationBase = bin, ConfigurationFile = bin + "GTA.ZENVOVEL.UI.UClientUI.exe.config" });
            try
            {
                return job((InClient)domain.CreateInstanceAndUnwrap(typeof(InClient).Assembly.FullName, typeof(InClient).FullName));
            }
            finally
            {
                // The domain is unloaded before its folder is deleted, since it loaded assemblies
                // from that folder.
                AppDomain.Unload(domain);
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void About_OpensWithItsControlsAndTheInstalledVersion()
        {
            Assert.Equal("True|1.0.2|True", Run(c => c.About()));
        }

        [Fact]
        public void Login_RefusesAnEmptyNameAndAWrongPasswordAndLetsTheSampleUserIn()
        {
            // The three logins run in order in the same domain: an empty name, a wrong password,
            // and then the sample user.
            Assert.Equal(new[] { "None|" + Resources.GetString("UserLogin_UserNameCannotBlank"), "None|" + Resources.GetString("UserLogin_CheckUserName"), "OK|" + Resources.GetString("UserLogin_LoginIn") },
                Run(c => new[] { c.Login("", "demo"), c.Login("demo", "wrong"), c.Login("demo", "demo") }));
        }

        [Fact]
        public void Login_RefusesAUserWhoseServiceEndedYesterday()
        {
            // A random suffix keeps the inserted name unique across runs, since the rows are never
            // removed.
            string name = "ended" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Database db = DatabaseFactory.CreateDatabase("ZenvovelData");
            var cmd = db.GetSqlStringCommand("INSERT INTO TSM_CLIENTCUSTOMER (CLOGIN, CPWD, CNAME, ENDSERVICE) VALUES (@L, @P, 'ended', @E)");
            db.AddInParameter(cmd, "L", DbType.String, name);
            // The password is stored through the client's MD5Encrypt, so a login that types "pw"
            // matches the row.
            db.AddInParameter(cmd, "P", DbType.String, GTA.ZENVOVEL.COMM.CommonClass.UtilityClass.MD5Encrypt("pw"));
            // Yesterday is before DateTime.Today, which makes UserLoginService answer 服务过期 instead
            // of issuing a ticket.
            db.AddInParameter(cmd, "E", DbType.DateTime, DateTime.Today.AddDays(-1));
            db.ExecuteNonQuery(cmd);
            Assert.Equal("None|" + Resources.GetString("UserLogin_ServiceExpired"), Run(c => c.Login(name, "pw")));
        }

        [Fact]
        public void MainWindow_CustomQueryButtonFromTheServerMenuOpensItsWindow()
        {
            string caption = Resources.GetString("Menu_StockCustomQuery");
            Assert.Contains(Run(c => c.OpenFromMenu(caption)), f => f.StartsWith("CustomQueryMainUI:") && f.Contains(caption));
        }

        [Fact]
        public void MainWindow_DatabaseIntroductionListsTheHelpDocumentsAndOpensOne()
        {
            Assert.Equal("股票数据库|股票数据库使用说明|简体中文|%PDF-1.4", Run(c => c.Introduce()));
        }

        [Fact]
        public void MainWindow_RemindsAnIndividualOfTheServiceEndOnceADay()
        {
            Database db = DatabaseFactory.CreateDatabase("ZenvovelData");
            DateTime end = Convert.ToDateTime(db.ExecuteScalar(db.GetSqlStringCommand("SELECT ENDSERVICE FROM TSM_CLIENTCUSTOMER WHERE CLOGIN='personal'")));
            // The first start should show the resource text followed by the user's ENDSERVICE as a
            // short date, and the second start nothing.
            Assert.Equal(new[] { Resources.GetString("UserLogin_ServiceWillExpire") + end.ToShortDateString(), "" }, Run(c => c.Reminders("2", "personal", "personal")));
        }

        [Fact]
        public void MainWindow_LogoutEndsTheSessionOnTheServer()
        {
            string tick = Run(c => c.LoginAndOut());
            Database db = DatabaseFactory.CreateDatabase("ZenvovelData");
            // Logout sets LOGOUTTIME only where it is still null, so exactly one row should match
            // the ticket. Convert.ToInt64 accepts whatever integer type COUNT(*) comes back as.
            var cmd = db.GetSqlStringCommand("SELECT COUNT(*) FROM TSM_USERSESSION WHERE TICK=@T AND LOGOUTTIME IS NOT NULL");
            db.AddInParameter(cmd, "T", DbType.String, tick);
            Assert.Equal(1L, Convert.ToInt64(db.ExecuteScalar(cmd)));
        }
    }
}
