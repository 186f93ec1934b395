/*
 * Tests the updater's UpdateHandle and its wizard form against a local server started once per
 * class by the fixture. Each test lays out an installed client with the fixture's port and copies
 * this assembly into ROOT/GTA/Update. It then runs one InUpdater method in a new AppDomain whose
 * base and config file are the updater's, and deletes the root afterwards. InUpdater returns plain
 * values across the domain boundary: counts, booleans, or strings joined by "|".
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GTA.ZENVOVEL.UI.UCUpdateUI;
using Xunit;
using DsSoftSysUpdate = GTA.ZENVOVEL.COMM.EntityClass.SoftUpdateTypeDataSet.DsSoftSysUpdate;

namespace GTA.ZENVOVEL.Tests
{
    /// <summary>Runs the updater's code from ROOT/GTA/Update with the updater's config.</summary>
    public class InUpdater : MarshalByRefObject
    {
        public int FetchTwice()
        {
            UpdateHandle handle = new UpdateHandle();
            DsSoftSysUpdate first = handle.GetRemoteFileList();
            DsSoftSysUpdate second = handle.GetRemoteFileList();
            // Packs both counts into one number as first*10 + second, so the expected 22 means two
            // rows on each fetch from the same handle; this only holds while each count stays
            // below 10.
            return first.CLIENTVERSION.Rows.Count * 10 + second.CLIENTVERSION.Rows.Count;
        }

        public string DownloadAndUpdate(string url, string version)
        {
            UpdateHandle handle = new UpdateHandle();
            string downloaded = handle.DownFile(url);
            // Joins the downloaded path, UpdateFile's result and the written
            // ClientSoftVersionNumber; the test expects "ClientPatch/1.0.1.zip|True|1.0.1".
            return downloaded + "|" + handle.UpdateFile(url, version) + "|" + handle.ReadConfig("ClientSoftVersionNumber");
        }

        public string Download(string url)
        {
            // The test expects an empty string when the server lacks the file.
            return new UpdateHandle().DownFile(url);
        }

        public bool FetchFromStoppedServer()
        {
            UpdateHandle handle = new UpdateHandle();
            // Points the handle at port 9 of loopback, where the test expects nothing to answer,
            // so the fetch is expected to return null.
            handle.SetConfig("DataServerIP", "127.0.0.1:9");
            return handle.GetRemoteFileList() == null;
        }

        public int LocalListCount()
        {
            // With a row missing CLIENTFILEURL, the test expects only the other row to be counted.
            return new UpdateHandle().GetLoacalFileList().Count;
        }

        /// <summary>
        /// The wizard closed on step 2 and the question answered Cancel: whether it stays open; a stop on step 2
        /// that reports failure: how the abort dialog ends (Cancel: still open after 5 s); a failed download: the page shown.
        /// </summary>
        public string Wizard()
        {
            BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
            SoftUpdateUI form = new SoftUpdateUI();
            form.Show();
            // Forces the private step counter to 2 by reflection, so Close runs the step-2 path.
            typeof(SoftUpdateUI).GetField("m_Step", own).SetValue(form, 2);
            System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 200 };
            // Close shows a modal question, so this timer ticks inside its message loop every 200
            // ms and answers each open MessageBoxForm with Cancel.
            answer.Tick += delegate { foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) box.DialogResult = DialogResult.Cancel; };
            answer.Start();
            form.Close();
            answer.Stop();
            // The test expects "open": a question answered Cancel keeps the form up.
            string result = form.Visible ? "open" : "closed";
            form.Hide();
            form.Dispose();

            form = new SoftUpdateUI();
            form.Show();
            Form abort = (Form)typeof(SoftUpdateUI).GetField("m_AbortUI", own).GetValue(form);
            // The abort event is raised on another thread once the dialog is shown, so
            // ShowDialog's loop keeps running; the test expects OK.
            abort.Shown += delegate { new System.Threading.Thread(() => typeof(SoftUpdateUI).GetMethod("m_Step2_GetListUC_AbortEnt", own).Invoke(form, new object[] { false })).Start(); };
            // After 5 s the dialog is ended with Cancel, so a stuck dialog gives Cancel rather
            // than hanging the test.
            System.Windows.Forms.Timer stuck = new System.Windows.Forms.Timer { Interval = 5000 };
            stuck.Tick += delegate { abort.DialogResult = DialogResult.Cancel; };
            stuck.Start();
            result += "|" + abort.ShowDialog(form);
            stuck.Stop();
            form.Hide();
            form.Dispose();

            form = new SoftUpdateUI();
            form.Show();
            typeof(SoftUpdateUI).GetField("m_Step", own).SetValue(form, 3);
            // Reports a failed download on step 3; DoEvents lets posted UI work run before
            // pnlMain's first control is read, expected Step6_FailUC.
            typeof(SoftUpdateUI).GetMethod("m_Step3_UpdatingUC_UpdateingEnt", own).Invoke(form, new object[] { false });
            Application.DoEvents();
            result += "|" + ((Control)typeof(SoftUpdateUI).GetField("pnlMain", own).GetValue(form)).Controls[0].GetType().Name;
            form.Hide();
            form.Dispose();
            return result;
        }
    }

    /// <summary>
    /// The updater's jobs (008 UpdateHandle) against the stand-in server. The updater finds everything from the
    /// folder it runs in (software root = two folders up, its exe.config), so each test lays out an installed client
    /// (stubs/Server/layout-client.sh) and runs the updater's code in an AppDomain based in ROOT/GTA/Update.
    /// </summary>
    public class UpdaterTests : IClassFixture<StubServerFixture>
    {
        private readonly string port;

        public UpdaterTests(StubServerFixture server)
        {
            // The fixture's port is passed to the layout script so the laid-out client points at
            // that server.
            port = new Uri(server.BaseUrl).Port.ToString();
        }

        private static string Main
        {
            get { return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../..")); }
        }

        private string LayOut()
        {
            string root = Path.Combine(Path.GetTempPath(), "gta-updater-test-" + Guid.NewGuid().ToString("N"));
            Process layout = Process.Start(new ProcessStartInfo("bash", string.Format("\"{0}\" \"{1}\" {2}", Path.Combine(Main, "stubs/Server/layout-client.sh"), root, port)) { UseShellExecute = false });
            layout.WaitForExit();
            // A failed layout fails the test here rather than later inside the updater.
            Assert.Equal(0, layout.ExitCode);
            File.Copy(typeof(InUpdater).Assembly.Location, Path.Combine(root, "GTA/Update", Path.GetFileName(typeof(InUpdater).Assembly.Location)));
            return root;
        }

        private static T Run<T>(string root, Func<InUpdater, T> job)
        {
            string bin = Path.Combine(root, "GTA/Update") + "/";
            // The updater's exe.config becomes the domain's configuration, so the updater's
            // settings are read from the laid-out copy.
            AppDomainSetup setup = new AppDomainSetup { ApplicationBase = bin, ConfigurationFile = bin + "GTA.ZENVOVEL.UI.UCUpdateUI.exe.config" };
            AppDomain domain = AppDomain.CreateDomain("updater", null, setup);
            try
            {
                return job((InUpdater)domain.CreateInstanceAndUnwrap(typeof(InUpdater).Assembly.FullName, typeof(InUpdater).FullName));
            }
            finally
            {
                // Unload and delete run in finally, so the root is removed even when the job
                // throws; each test calls Run once per root.
                AppDomain.Unload(domain);
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void FetchesTheNewerVersionsAgainOnTheSameHandle()
        {
            string root = LayOut();
            Assert.Equal(22, Run(root, u => u.FetchTwice()));
        }

        [Fact]
        public void DownloadsUnzipsAndCopiesAPackageOverTheClientAndWritesItsVersion()
        {
            string root = LayOut();
            string client = Path.Combine(root, "GTA/Client");
            string result = Run(root, u =>
            {
                string r = u.DownloadAndUpdate("ClientPatch/1.0.1.zip", "1.0.1");
                // Checks readme.txt and Help/whatsnew.txt copied over the client, and that the
                // downloaded zip no longer sits under ROOT/GTA/Update.
                return r + "|" + File.ReadAllText(Path.Combine(client, "readme.txt")).Trim() + "|" + File.Exists(Path.Combine(client, "Help/whatsnew.txt"))
                    + "|" + File.Exists(Path.Combine(root, "GTA/Update/ClientPatch/1.0.1.zip"));
            });
            Assert.Equal("ClientPatch/1.0.1.zip|True|1.0.1|GTA ZENVOVEL client 1.0.1|True|False", result);
        }

        [Fact]
        public void AFileTheServerDoesNotHaveIsAFailedDownload()
        {
            string root = LayOut();
            Assert.Equal("", Run(root, u => u.Download("ClientPatch/9.9.9.zip")));
        }

        [Fact]
        public void AListFetchFromAStoppedServerIsAFailure()
        {
            string root = LayOut();
            Assert.True(Run(root, u => u.FetchFromStoppedServer()));
        }

        [Fact]
        public void ARowWithoutAFileInTheLocalListLeavesTheOthers()
        {
            string root = LayOut();
            // Two CLIENTVERSION rows, where only 1.0.2 has CLIENTFILEURL, so LocalListCount is
            // expected to be 1.
            File.WriteAllText(Path.Combine(root, "GTA/Update/UpdateList.xml"),
                "<DsSoftSysUpdate xmlns=\"http://tempuri.org/DsSoftSysUpdate.xsd\"><CLIENTVERSION><CLIENTVERSIONCODE>1.0.1</CLIENTVERSIONCODE></CLIENTVERSION>"
                + "<CLIENTVERSION><CLIENTVERSIONCODE>1.0.2</CLIENTVERSIONCODE><CLIENTFILEURL>ClientPatch/1.0.2.zip</CLIENTFILEURL></CLIENTVERSION></DsSoftSysUpdate>");
            Assert.Equal(1, Run(root, u => u.LocalListCount()));
        }

        [Fact]
        public void TheWizardOnAStepThatIsClosedStoppedOrFails()
        {
            string root = LayOut();
            Assert.Equal("open|OK|Step6_FailUC", Run(root, u => u.Wizard()));
        }
    }
}
