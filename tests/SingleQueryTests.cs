using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GTA.ZENVOVEL.UI.UClientUI;
using Xunit;

namespace GTA.ZENVOVEL.Tests
{
    /// <summary>Builds the single-query window inside a client laid out by stubs/Server/layout-client.sh.</summary>
    public class InSingleQuery : MarshalByRefObject
    {
        /// <summary>The controls of DataMain found by name, the database tree's image count and the code tab's caption.</summary>
        public string Construct()
        {
            using (DataMain main = new DataMain())
            {
                string[] names = { "ucDataBaseSelect1", "trv_DataList", "uCodeAllSelect1", "ucGridControl1", "ucTabPageIndexControl1", "xtc_SerachTable" };
                Control tree = main.Controls.Find("ucDataBaseSelect1", true)[0];
                ImageList images = (ImageList)tree.GetType().GetField("imageList1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tree);
                return string.Join("|", names.Select(n => main.Controls.Find(n, true).Length > 0)) + "|" + images.Images.Count + "|" + main.Controls.Find("AllCode", true)[0].Text;
            }
        }
    }

    public class SingleQueryTests
    {
        [Fact]
        public void DataMain_ConstructsWithItsControls()
        {
            string main = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../.."));
            string root = Path.Combine(Path.GetTempPath(), "gta-single-query-" + Guid.NewGuid().ToString("N"));
            string bin = Path.Combine(root, "GTA/Client") + "/";
            Process layout = Process.Start(new ProcessStartInfo("bash", string.Format("\"{0}\" \"{1}\"", Path.Combine(main, "stubs/Server/layout-client.sh"), root)) { UseShellExecute = false });
            layout.WaitForExit();
            File.Copy(typeof(InSingleQuery).Assembly.Location, bin + Path.GetFileName(typeof(InSingleQuery).Assembly.Location));
            AppDomain domain = AppDomain.CreateDomain("client", null, new AppDomainSetup { ApplicationBase = bin, ConfigurationFile = bin + "GTA.ZENVOVEL.UI.UClientUI.exe.config" });
            try
            {
                var client = (InSingleQuery)domain.CreateInstanceAndUnwrap(typeof(InSingleQuery).Assembly.FullName, typeof(InSingleQuery).FullName);
                Assert.Equal("True|True|True|True|True|True|8|全部代码", client.Construct());
            }
            finally
            {
                AppDomain.Unload(domain);
                Directory.Delete(root, true);
            }
        }
    }
}
