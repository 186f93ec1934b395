using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery;
using Xunit;

namespace GTA.ZENVOVEL.Tests
{
    /// <summary>The custom query window, opened as FrmMain opens it for the sample TCM_UIMENU row, against the stand-in server.</summary>
    public class CustomQueryTests : IClassFixture<StubServerFixture>
    {
        private readonly string url;

        public CustomQueryTests(StubServerFixture fixture)
        {
            url = fixture.BaseUrl;
        }

        private static Control Find(Control parent, string name)
        {
            return parent.Name == name ? parent : parent.Controls.Cast<Control>().Select(c => Find(c, name)).FirstOrDefault(c => c != null);
        }

        [Fact]
        public void CustomQueryWindow_LoadsIndicatorTreeAndCodeTypesFromTheServer()
        {
            // The session that FrmLogin leaves behind (UserDataConfig is internal): the chosen server, the language, the user.
            Type config = typeof(CustomQueryMainUI).Assembly.GetType("GTA.ZENVOVEL.UI.UClientUI.UserDataConfig");
            object session = config.GetField("Instance").GetValue(null);
            config.GetField("m_selectServer").SetValue(null, new Uri(url).Authority);
            config.GetProperty("LanageType").SetValue(session, 1);
            UserLoginService login = (UserLoginService)config.GetMethod("CreateWebService").Invoke(null, new object[] { typeof(UserLoginService) });
            EnumLoginMessage message = EnumLoginMessage.服务器时间差异;
            config.GetProperty("UserInfo").SetValue(session, login.Login(new Customer { LOGIN = "demo", PWD = UtilityClass.MD5Encrypt("demo") }, 0, ref message));
            // CGetService keeps the tables in a file cache under the program folder: start from the server's tables.
            string cache = Path.Combine(Application.StartupPath, ConfigurationManager.AppSettings["IndexDataPath"]);
            if (Directory.Exists(cache)) foreach (string file in Directory.GetFiles(cache, "*.cah")) File.Delete(file);

            using (CustomQueryMainUI ui = new CustomQueryMainUI("自定义查询", "custom_icon") { ModelTypeID = 1, FieldTypeID = 2 })
            {
                ui.Show();
                TreeView tree = (TreeView)Find(ui, "trv_Indicators");
                TreeNode table = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "股票数据库").Nodes[0];
                Assert.Equal(new[] { "公司全称", "注册资本", "成立日期" }, table.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // the sample user bought no database: its fields are marked red
                Assert.All(table.Nodes.Cast<TreeNode>(), n => Assert.Equal(System.Drawing.Color.Red, n.BackColor));
                Assert.Equal(new[] { "000001", "000002", "600000" }, CDataQueryCommon.HavingDataView.Cast<DataRowView>().Select(r => r["CODE"].ToString()).OrderBy(c => c));
            }
        }
    }
}
