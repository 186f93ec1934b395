/*
 * Runs static helpers of UtilityClass, CTreeNodeCommonClass, IO, RunProcess, SqlDataTime,
 * EmailHandle and ServiceCommon (UserManage.CommonClass), mostly on inputs each test builds in new
 * folders from TempDir. Helpers that read the program's configuration are called through
 * InProgram.Run. It gives them an AppDomain with a config file written for the test and reaches an
 * InProgram inside it through a remoting proxy, so only strings and numbers cross back. Person and
 * PersonRow feed the copy and path helpers, and Nodes is the parent/child table several tests
 * share. HelperServerTests applies InProgram and TempDir to the server of StubServerFixture.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.COMM.CommonClass.EnumClass;
using GTA.ZENVOVEL.COMM.CommonClass.SystemUpdate;
using GTA.ZENVOVEL.COMM.CommonClass.TreeNodeClass;
using GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService;
using Xunit;
using ServiceCommon = GTA.ZENVOVEL.COMM.CommonClass.UserManage.CommonClass;

namespace GTA.ZENVOVEL.Tests
{
    /// <summary>
    /// Source for the copy and path helpers: Codes is an array property, and Items is an ArrayList,
    /// so paths such as Items[0].Name can index into it.
    /// </summary>
    public class Person
    {
        public string Name { get; set; }
        public int Age { get; set; }
        public int[] Codes { get; set; }
        public ArrayList Items { get; set; }
    }

    public class PersonRow
    {
        public string Name;
        public int Age;
        public int[] Codes;
    }

    /// <summary>Runs 003's helpers that read the program's config (the SMTP port, the service list address) in an
    /// AppDomain with a config file of its own, as a program that calls them has.</summary>
    public class InProgram : MarshalByRefObject
    {
        /// <summary>
        /// Wraps the fragment in a configuration element and writes it to program.config in a new
        /// folder. It then creates an AppDomain that loads assemblies from the test's own base
        /// folder but reads that file as its configuration. Because InProgram derives from
        /// MarshalByRefObject, job gets a proxy, and each call on it runs inside the new domain.
        /// The finally block unloads the domain even when job throws.
        /// </summary>
        public static T Run<T>(string config, Func<InProgram, T> job)
        {
            string file = Path.Combine(HelperTests.TempDir(), "program.config");
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration>" + config + "</configuration>");
            AppDomain domain = AppDomain.CreateDomain("program", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = file });
            try
            {
                return job((InProgram)domain.CreateInstanceAndUnwrap(typeof(InProgram).Assembly.FullName, typeof(InProgram).FullName));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// Reports the outcome as a string, so a failure crosses back to the test as an exception
        /// type name such as FormatException.
        /// </summary>
        public string SendMail(string to, string cc, string subject, string body)
        {
            try
            {
                EmailHandle.SendSMTPEMail("127.0.0.1", "client@zenvovel.test", "secret", to, cc, subject, body);
                return "sent";
            }
            catch (Exception e)
            {
                return e.GetType().Name;
            }
        }

        /// <summary>
        /// System type 1 takes the two-argument overload of GetServiceList, and any other value
        /// takes the three-argument one. The file it leaves is read as a DataSet, and the rows of
        /// its first table are counted, giving 0 when the file holds no table.
        /// </summary>
        public int ServiceListRows(string file, int serverType, int systemType)
        {
            if (systemType == 1) ServiceCommon.GetServiceList(file, serverType);
            else ServiceCommon.GetServiceList(file, serverType, systemType);
            DataSet ds = new DataSet();
            ds.ReadXml(file);
            return ds.Tables.Count == 0 ? 0 : ds.Tables[0].Rows.Count;
        }
    }

    /// <summary>
    /// 003's public helpers that no program path reaches (and the tree builder that 001 calls, on the cases its caller
    /// doesn't show): each on input made for it, with one input that it checks for.
    /// </summary>
    public class HelperTests
    {
        /// <summary>
        /// Each call makes a new uniquely named folder under the system temp path and leaves it
        /// there; it is internal so InProgram and HelperServerTests can use it.
        /// </summary>
        internal static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "zv" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Nodes 1 and 4 hang under parent 0, 2 under 1 and 3 under 2, three levels under root 1.
        /// Tests rely on the row order: row 2 is node 3 and row 3 is node 4.
        /// </summary>
        private static DataTable Nodes()
        {
            DataTable dt = new DataTable("TSM_NODE");
            dt.Columns.Add("NODEID", typeof(int));
            dt.Columns.Add("PARENTID", typeof(int));
            dt.Columns.Add("NODENAME", typeof(string));
            dt.Rows.Add(1, 0, "股票市场");
            dt.Rows.Add(2, 1, "A股");
            dt.Rows.Add(3, 2, "主板");
            dt.Rows.Add(4, 0, "基金市场");
            return dt;
        }

        [Fact]
        public void Copying_PropertiesToFieldsAndAlongPaths()
        {
            Person zhang = new Person { Name = "zhang", Age = 30, Codes = new[] { 1 }, Items = new ArrayList { new Person { Name = "li" }, new Person { Name = "wang" } } };
            PersonRow row = new PersonRow();
            // A copy from null follows the first copy, and the assertion expects the first copy's
            // values to survive it. Codes is expected to stay null although the source's Codes is
            // set.
            UtilityClass.CopyEntityPropertyToField(zhang, row);
            UtilityClass.CopyEntityPropertyToField(null, row);
            Assert.Equal("zhang|30|True", row.Name + "|" + row.Age + "|" + (row.Codes == null));

            Person copy = new Person();
            UtilityClass.CopyObject(zhang, copy);
            Assert.Equal("zhang", copy.Name);
            // The path indexes into the Items list and then sets a property, so only the first
            // item's Name changes, as the next two checks confirm.
            UtilityClass.SetPropertyEx(zhang, "Items[0].Name", "zhao");
            Assert.Equal("zhao", UtilityClass.GetPropertyEx(zhang, "Items[0].Name"));
            Assert.Equal("wang", UtilityClass.GetPropertyEx(zhang, "Items[1].Name"));
            Assert.Null(UtilityClass.GetProperty(zhang, "Address.City"));
        }

        [Fact]
        public void Checks_NumberDateEmailAndLength()
        {
            Assert.True(UtilityClass.IsNumeric("600000", false));
            Assert.False(UtilityClass.IsNumeric("60000A", false));
            Assert.True(UtilityClass.IsNumeric("-12", true));
            Assert.True(UtilityClass.IsDateTime("2010-01-05"));
            Assert.False(UtilityClass.IsDateTime("2010-13-45"));
            Assert.True(UtilityClass.ValidEmail("zhang.san@gta-data.com.cn"));
            Assert.False(UtilityClass.ValidEmail("zhang.san.gta-data.com.cn"));
            // The string has 4 characters, so the expected 8 counts the two Chinese characters
            // wider than the two letters.
            Assert.Equal(8, UtilityClass.GetStringLen("ab股票"));
        }

        [Fact]
        public void XmlTables_AreWrittenAndReadBackTyped()
        {
            string dir = TempDir(), name = "N" + Guid.NewGuid().ToString("N");
            DataTable nodes = Nodes();
            nodes.TableName = name;
            UtilityClass.WriteTableToXml(nodes, dir);
            DataTable read = UtilityClass.ReadXmlToTable(name, dir);
            // NODEID comes back as int, so column types are stored along with the values.
            Assert.Equal(typeof(int), read.Columns["NODEID"].DataType);
            Assert.Equal("主板", read.Rows[2]["NODENAME"]);

            // without a folder: the Config folder beside the program's config file
            string config = Path.Combine(Path.GetDirectoryName(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile), "Config", name + ".xml");
            // The file is deleted in finally, so the reads after it, and later runs, find nothing
            // under this name.
            try
            {
                UtilityClass.WriteTableToXml(read);
                Assert.True(File.Exists(config));
                Assert.Equal(4, UtilityClass.ReadXmlToTable(name).Rows.Count);
            }
            finally
            {
                File.Delete(config);
            }
            Assert.Null(UtilityClass.ReadXmlToTable(name));
            Assert.Null(UtilityClass.GetData(name));
        }

        [Fact]
        public void Tree_OfANodeAndItsDescendants()
        {
            DataTable nodes = Nodes();
            // Node 1's branch is 1, 2 and 3 but not the other root, 4; sorting before the
            // comparison makes the result's row order irrelevant, and an unknown id gives null.
            DataTable branch = UtilityClass.GetTreeTableByPrimaryValue(1, nodes.DefaultView, "NODEID", "PARENTID");
            Assert.Equal(new[] { 1, 2, 3 }, branch.Rows.Cast<DataRow>().Select(r => (int)r["NODEID"]).OrderBy(i => i));
            Assert.Null(UtilityClass.GetTreeTableByPrimaryValue(9, nodes.DefaultView, "NODEID", "PARENTID"));

            // Rows with parent 0 become the children of a root with the given text, in row order;
            // node 3 sits three levels down, under 1 and 2.
            TreeNode root = CTreeNodeCommonClass.CreateTreeNode(nodes.DefaultView, "NODEID", "PARENTID", "NODENAME", "全部", 0);
            Assert.Equal("股票市场,基金市场", string.Join(",", root.Nodes.Cast<TreeNode>().Select(n => n.Text)));
            Assert.Equal("主板", root.Nodes[0].Nodes[0].Nodes[0].Text);
        }

        [Fact]
        public void FileType_FromTheHeader()
        {
            Assert.Equal("pdf", UtilityClass.GetFileType(Encoding.ASCII.GetBytes("%PDF-1.4\n")));
            Assert.Equal("doc", UtilityClass.GetFileType(new byte[] { 0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1, 0 }));
            Assert.Equal("", UtilityClass.GetFileType(Encoding.ASCII.GetBytes("PK\x03\x04 zip")));
        }

        [Fact]
        public void ColumnWidths_OfTheLongestText()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("CODE", typeof(string));
            dt.Columns.Add("PRICE", typeof(decimal));
            dt.Rows.Add("abc", 1m);
            dt.Rows.Add(" 股票指数 ", 2m);
            dt.Rows.Add(DBNull.Value, 3m);
            // The decimal column keeps MaxLength -1, the DataColumn default for no limit, and the
            // DBNull cell in CODE is passed over without error.
            UtilityClass.SetMaxWidthForColumns(dt);
            Assert.Equal(7, dt.Columns["CODE"].MaxLength);
            Assert.Equal(-1, dt.Columns["PRICE"].MaxLength);
            Assert.Equal(12, UtilityClass.GetMaxWidthForColumn(dt.Columns["CODE"], false));
            Assert.Equal(8, UtilityClass.GetMaxWidthForColumn(dt.Columns["CODE"], true));
        }

        [Fact]
        public void LanTests_OnThisMachinesAddresses()
        {
            // All IPv4 unicast addresses of every interface on this machine; the next line
            // requires loopback among them.
            UnicastIPAddressInformation[] own = NetworkInterface.GetAllNetworkInterfaces().SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork).ToArray();
            Assert.Contains(own, a => a.Address.ToString() == "127.0.0.1");
            foreach (UnicastIPAddressInformation a in own)
            {
                string ip = a.Address.ToString(), mask = a.IPv4Mask.ToString();
                byte[] b = a.Address.GetAddressBytes();
                // Expected answer: loopback or a private range (10.x, 172.16.x to 172.31.x, or
                // 192.168.x). && binds tighter than ||, so each range test is one alternative.
                bool lan = ip == "127.0.0.1" || b[0] == 10 || b[0] == 172 && b[1] >= 16 && b[1] <= 31 || b[0] == 192 && b[1] == 168;
                Assert.Equal(lan, UtilityClass.TestClientLan(ip));
                Assert.Equal(lan, UtilityClass.TestLan(ip, ip));
                Assert.Equal(lan, new ServiceCommon().testLanIp(ip));
                Assert.True(UtilityClass.TestLanIP(ip, mask, ip, mask));
                if (ip != "127.0.0.1")
                    Assert.False(UtilityClass.TestLanIP(ip, mask, (b[0] ^ 1) + ip.Substring(ip.IndexOf('.')), mask));
            }
            // Joined without dots, the first three octets of both addresses read 1921681, yet the
            // answer must be false, so the octets have to be compared one by one.
            Assert.False(UtilityClass.TestLanIP("192.168.1.5", "255.255.255.0", "192.16.81.9", "255.255.255.0"));  // octets told apart
        }

        [Fact]
        public void ProcessHelpers_FindAndStopAProgramByItsPath()
        {
            string dir = TempDir(), exe = "zv" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".exe", path = Path.Combine(dir, exe);
            // A copy of /bin/sleep under a random .exe name in a new folder gives a process whose
            // name and path no other process shares; the argument 60 keeps it alive for a minute.
            File.Copy("/bin/sleep", path);
            Process first = Process.Start(new ProcessStartInfo(path, "60") { UseShellExecute = false });
            Process second = null;
            try
            {
                // SpinUntil polls for up to 5000 ms, since the process may not be listed right
                // after Start; the next check shows the folder takes part in the match.
                Assert.True(System.Threading.SpinWait.SpinUntil(() => UtilityClass.MainProcessRunning(exe, dir), 5000));   // once the started program runs
                Assert.False(UtilityClass.MainProcessRunning(exe, TempDir()));
                Assert.True(UtilityClass.KillMainProcessRunning(exe, dir));
                Assert.True(first.WaitForExit(5000));
                Assert.False(UtilityClass.MainProcessRunning(exe, dir));

                second = Process.Start(new ProcessStartInfo(path, "60") { UseShellExecute = false });
                Assert.True(System.Threading.SpinWait.SpinUntil(() => UtilityClass.MainProcessRunning(exe, dir), 5000));
                IO.StopProcess(Path.GetFileNameWithoutExtension(exe));
                Assert.True(second.WaitForExit(5000));
            }
            finally
            {
                // Kills any process still running after a failed assertion, so none is left
                // sleeping out its minute.
                foreach (Process p in new[] { first, second })
                    if (p != null && !p.HasExited) p.Kill();
            }
        }

        [Fact]
        public void DateTimeCompare_IgnoresTheMilliseconds()
        {
            DateTime t = new DateTime(2010, 1, 5, 10, 0, 0);
            // Milliseconds are dropped before comparing. 10:00:01.100 against 10:00:00.900 gives
            // true though the raw gap is 200 ms. 10:00:00.900 against 10:00:00.100 gives false, so
            // equal seconds do not count as later.
            Assert.True(UtilityClass.DateTimeCompare(t.AddSeconds(1).AddMilliseconds(100), t.AddMilliseconds(900)));
            Assert.False(UtilityClass.DateTimeCompare(t.AddMilliseconds(900), t.AddMilliseconds(100)));
        }

        [Fact]
        public void Pictures_AreScaledAndSaved()
        {
            string dir = TempDir();
            MemoryStream png = new MemoryStream();
            // A blank 200x100 bitmap encoded as PNG in memory, used below both as bytes and as a
            // stream.
            using (Bitmap picture = new Bitmap(200, 100))
                picture.Save(png, ImageFormat.Png);
            // Reads a saved file back as width x height, adding ' png' for PNG format; disposing
            // the image releases the file.
            Func<string, string> saved = file => { using (Image i = Image.FromFile(file)) return i.Width + "x" + i.Height + (i.RawFormat.Equals(ImageFormat.Png) ? " png" : ""); };

            IO.SavePicture(Path.Combine(dir, "a.png"), png.ToArray(), 50);
            IO.SavePicture(Path.Combine(dir, "b.png"), new MemoryStream(png.ToArray()), 40, 30);
            IO.SavePicture(Path.Combine(dir, "c.png"), png.ToArray(), -1, -1);
            Assert.Equal("50x25 png", saved(Path.Combine(dir, "a.png")));
            Assert.Equal("40x30 png", saved(Path.Combine(dir, "b.png")));
            Assert.Equal("200x100 png", saved(Path.Combine(dir, "c.png")));
        }

        [Fact]
        public void Objects_AreSavedAndReadBack()
        {
            string file = IO.SaveObjectFile(Nodes(), false);
            Assert.Equal(file, IO.SaveObjectFile("not written", file, false));
            Assert.Equal("主板", ((DataTable)IO.ReadObject(file)).Rows[2]["NODENAME"]);
            Assert.Equal("基金市场", ((DataTable)IO.ReadObject(IO.SaveObjectBytes(Nodes()))).Rows[3]["NODENAME"]);
            Assert.Equal(File.ReadAllBytes(file), IO.GetBytes(file));
            Assert.Null(IO.GetBytes(Path.Combine(TempDir(), "missing.dat")));
        }

        [Fact]
        public void TextIsWrittenAndAppendedToAFile()
        {
            string file = Path.Combine(TempDir(), "log.txt");
            IO.WriteStrToFile(file, "导出开始", true);
            IO.WriteStrToFile(file, "导出结束", true);
            Assert.Equal("导出开始\r\n\r\n导出结束\r\n\r\n", File.ReadAllText(file, Encoding.Unicode));
            IO.WriteStrToFile(file, "重写", false);
            Assert.Equal("重写\r\n\r\n", File.ReadAllText(file, Encoding.Unicode));
        }

        [Fact]
        public void TempNames_AndAChildFolderOfAFolderThatIsThere()
        {
            string name = IO.GetTempFileName();
            Assert.True(File.Exists(Path.GetTempPath() + name + ".tmp"));

            string root = TempDir(), child = IO.GetChildTempFolder(root);
            Assert.Equal(root + "\\" + Path.GetFileName(Directory.GetDirectories(root).Single()), child);
            Assert.Equal(root + "/missing不存在!", IO.GetChildTempFolder(root + "/missing"));
        }

        [Fact]
        public void Command_RunsThroughTheCommandInterpreter()
        {
            string path = Environment.GetEnvironmentVariable("PATH");
            // Puts the stubs/Windows folder, three levels above the test output, at the front of
            // PATH, using the Unix ':' separator. Programs started through RunCmd are then looked
            // up there first, and the finally block restores the old PATH.
            Environment.SetEnvironmentVariable("PATH", Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs/Windows")) + ":" + path);
            try
            {
                // The output keeps its trailing newline; a command that cannot be run gives an
                // empty string.
                Assert.Equal("zenvovel\n", RunProcess.RunCmd("echo zenvovel"));
                Assert.Equal("", RunProcess.RunCmd("no-such-command"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void DatabaseTime_IsTheServersClock()
        {
            // Both readings must lie within a minute of the local clock, which holds only while
            // the database server and this machine keep close time.
            Assert.InRange(SqlDataTime.GetDateTime(), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
            Assert.InRange(SqlDataTime.GetDateTime(ZenvovelSystemEnum.ZenvovelLog), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
            Assert.Throws<ConfigurationErrorsException>(() => SqlDataTime.GetDateTime("NoSuchDatabase"));
        }

        [Fact]
        public void Mail_GoesToTheRecipientAndTheCopies()
        {
            string subject = "Report " + Guid.NewGuid().ToString("N");
            string config = "<system.net><mailSettings><smtp><network host=\"127.0.0.1\" port=\"" + Environment.GetEnvironmentVariable("SMTP_PORT") + "\" /></smtp></mailSettings></system.net>";
            // Both sends run in one domain, and their results are joined with |. The first
            // recipient has no @ and must fail with FormatException. The second goes to one
            // address with two copies, and the copy list ends in a semicolon.
            Assert.Equal("FormatException|sent", InProgram.Run(config, p => p.SendMail("zhang.gta-data.test", "", subject, "x") + "|"
                + p.SendMail("zhang@gta-data.test", "li@gta-data.test;wang@gta-data.test;", subject, "<b>报告</b>")));

            // Finds the mail among the files in the new folder under SMTP_MAILDIR by its unique
            // subject; Single fails if none or several hold it.
            string mail = Directory.GetFiles(Path.Combine(Environment.GetEnvironmentVariable("SMTP_MAILDIR"), "new")).Select(f => File.ReadAllText(f)).Single(m => m.Contains(subject));
            // The recipient header lists the address and both copies with no empty entry, so the
            // trailing semicolon adds no address.
            Assert.Contains("\nX-RcptTo: zhang@gta-data.test, li@gta-data.test, wang@gta-data.test\n", mail);
            Assert.Contains("\nContent-Type: text/html; charset=utf-16\n", mail);
            // The body starts after the first blank line. Decoded from Base64 and read as UTF-16,
            // matching the charset header, it must give back the HTML unchanged.
            Assert.Equal("<b>报告</b>", Encoding.Unicode.GetString(Convert.FromBase64String(mail.Substring(mail.IndexOf("\n\n")).Trim())));
        }
    }

    /// <summary>The service-list download and CreateWebService of 003's UserManage.CommonClass against the stand-in server.</summary>
    public class HelperServerTests : IClassFixture<StubServerFixture>
    {
        /// <summary>
        /// Base address of the fixture's server; xUnit shares one StubServerFixture among this
        /// class's tests. File names are appended to it directly, so it is expected to end in a
        /// slash.
        /// </summary>
        private readonly string url;

        public HelperServerTests(StubServerFixture fixture)
        {
            url = fixture.BaseUrl;
        }

        [Fact]
        public void ServiceList_IsFetchedAndFiltered_AndAProxyIsPointedAtTheServer()
        {
            string dir = HelperTests.TempDir();
            string config = "<appSettings><add key=\"ServiceListUrl\" value=\"" + url + "ServiceList.xml\" /></appSettings>";
            // Server type 2 with system type 1 leaves a file with 5 rows, and system type 9 leaves
            // one with no table, giving 5|0.
            Assert.Equal("5|0", InProgram.Run(config, p => p.ServiceListRows(Path.Combine(dir, "client.xml"), 2, 1) + "|" + p.ServiceListRows(Path.Combine(dir, "other.xml"), 2, 9)));

            // Only host and port, from Uri.Authority, are passed; the proxy's full URL is expected
            // to be built from them, and a non-proxy type still comes back as an instance of
            // itself.
            UserLoginService login = (UserLoginService)ServiceCommon.CreateWebService(typeof(UserLoginService), new Uri(url).Authority);
            Assert.Equal(url + "UserLoginService.asmx", login.Url);
            Assert.Equal("Zenvovel stand-in server", login.GetServerName());
            Assert.IsType<DataSet>(ServiceCommon.CreateWebService(typeof(DataSet), new Uri(url).Authority));
        }
    }
}
