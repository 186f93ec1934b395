using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GTA.ZENVOVEL.UI.UClientUI.ProcessBar;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Xunit;

namespace GTA.ZENVOVEL.Tests
{
    /// <summary>The custom query window, opened as FrmMain opens it for the sample TCM_UIMENU row, against the stand-in server.</summary>
    public class CustomQueryTests : IClassFixture<StubServerFixture>, IDisposable
    {
        private readonly string url;
        private readonly int cid = new Random().Next(100000, int.MaxValue);   // the test's own user: cq<cid>, password demo

        public CustomQueryTests(StubServerFixture fixture)
        {
            url = fixture.BaseUrl;
        }

        public void Dispose()
        {
            Execute("DELETE FROM TBCUSTOMERDATA WHERE CID=@C", cid);
            Execute("DELETE FROM TSM_CLIENTCUSTOMER WHERE CCID=@C", cid);
        }

        private static Control Find(Control parent, string name)
        {
            return parent.Name == name ? parent : parent.Controls.Cast<Control>().Select(c => Find(c, name)).FirstOrDefault(c => c != null);
        }

        /// <summary>
        /// The session that FrmLogin leaves behind (UserDataConfig is internal): the chosen server, the language, the test's
        /// own user signed in through the login service (its purchases are the test's rows).
        /// </summary>
        private void SignIn()
        {
            Execute("INSERT INTO TSM_CLIENTCUSTOMER (CCID, CLOGIN, CPWD, CNAME, SERVERID) VALUES (@C, CONCAT('cq', @C), '3345A578AB6869F76EA3CFAEFC55C4CB', 'cq', 1)", cid);
            Type config = typeof(CustomQueryMainUI).Assembly.GetType("GTA.ZENVOVEL.UI.UClientUI.UserDataConfig");
            object session = config.GetField("Instance").GetValue(null);
            config.GetField("m_selectServer").SetValue(null, new Uri(url).Authority);
            config.GetProperty("LanageType").SetValue(session, 1);
            UserLoginService login = (UserLoginService)config.GetMethod("CreateWebService").Invoke(null, new object[] { typeof(UserLoginService) });
            EnumLoginMessage message = EnumLoginMessage.服务器时间差异;
            config.GetProperty("UserInfo").SetValue(session, login.Login(new Customer { LOGIN = "cq" + cid, PWD = UtilityClass.MD5Encrypt("demo") }, 0, ref message));
            // the main window's status bar, which the query windows write to
            CMainProcessBar.StatusStateBar = new DevExpress.XtraBars.BarStaticItem();
            CMainProcessBar.ProcessBarItem = new DevExpress.XtraBars.BarEditItem();
            // CGetService keeps the tables in a file cache under the program folder: start from the server's tables.
            string cache = Path.Combine(Application.StartupPath, ConfigurationManager.AppSettings["IndexDataPath"]);
            if (Directory.Exists(cache)) foreach (string file in Directory.GetFiles(cache, "*.cah")) File.Delete(file);
        }

        private static void Execute(string sql, int cid)
        {
            Database db = DatabaseFactory.CreateDatabase("ZenvovelData");
            var cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "C", DbType.Int32, cid);
            db.ExecuteNonQuery(cmd);
        }

        private static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>Double-clicks the field node of the indicator tree, as UCIndicatorsSelect handles it.</summary>
        private static void AddIndicator(CustomQueryMainUI ui, string group, string field)
        {
            TreeView tree = (TreeView)Find(ui, "trv_Indicators");
            TreeNode db = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "股票数据库");
            tree.SelectedNode = db.Nodes.Cast<TreeNode>().Single(n => n.Text == group).Nodes.Cast<TreeNode>().Single(n => n.Text == field);
            Call(Find(ui, "ucIndicatorsSelect1"), "trv_Indicators_OnNodeMouseDoubleClickEvent");
        }

        private static DataView Grid(CustomQueryMainUI ui)
        {
            return (DataView)((UCGridControl)Find(ui, "ucGridControl1")).DataSource;
        }

        /// <summary>Pumps the window's messages until the condition holds (the extract answers through BeginInvoke).</summary>
        private static void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
        }

        /// <summary>
        /// The window as FrmMain shows it (an MDI child: the waiting dialog is placed by the main window) for a user who
        /// bought the stock database for 2025, with the three sample codes in its grid.
        /// </summary>
        private static CustomQueryMainUI Open(Form main, bool codes = true)
        {
            CustomQueryMainUI ui = new CustomQueryMainUI("自定义查询", "custom_icon") { ModelTypeID = 1, FieldTypeID = 2, MdiParent = main };
            ui.Show();
            if (codes) Call(ui, "AddCodeToDataGrid", CDataQueryCommon.HavingDataView.ToTable().DefaultView);
            return ui;
        }

        private static Form MainWindow()
        {
            Form main = new Form { IsMdiContainer = true };
            main.Show();
            return main;
        }

        private void Buy()
        {
            SignIn();
            Execute("INSERT INTO TBCUSTOMERDATA (CID, DBID, BTIME, ETIME, STARTTIME, ENDTIME) VALUES (@C, 1, '2025-01-01', '2025-12-31', '2025-01-01', '2030-12-31')", cid);
        }

        /// <summary>The indicators 每股收益 of the 2025 annual report and 收盘价 on the day before, as a user picks them.</summary>
        private static void AddIndicators(CustomQueryMainUI ui)
        {
            AddIndicator(ui, "财务指标", "每股收益");
            GridColumn eps = ((UCGridControl)Find(ui, "ucGridControl1")).DataGridView.Columns["EPS"];
            UCSetParameter period = ((CCommonClassKeyWords)((ColumnTagCommon)eps.Tag).CustomItem.KeyWordsList[0]).KeyParameterControl;
            DevExpress.XtraEditors.ComboBoxEdit year = period.Controls.OfType<DevExpress.XtraEditors.ComboBoxEdit>().First();
            year.SelectedItem = year.Properties.Items.Cast<ComBoBoxItem>().Single(i => i.Title == "2025");
            AddIndicator(ui, "行情数据", "收盘价");
        }

        private static string Rows(DataView grid, params string[] columns)
        {
            return string.Join(";", grid.Cast<DataRowView>().Select(r => string.Join(" ", columns.Select(c => r[c].ToString()))));
        }

        [Fact]
        public void Extract_FillsOneRowPerCodeWithTheIndicatorsInsideThePurchaseWindow()
        {
            Buy();
            using (Form main = MainWindow())
            {
                CustomQueryMainUI ui = Open(main);
                AddIndicators(ui);
                Call(ui, "menu_tool_distilldata_ItemClick", null, null);
                // the close price of 2025-12-31, the last day of the purchase window, not that of 2026-01-05
                Assert.Equal("000001 2.3100 11.70;000002 0.5200 6.90;600000 1.8400 10.20", Rows(Grid(ui), "CODE", "EPS", "CLSPRC"));
            }
        }

        /// <summary>Answers the next modal dialog of the type when it shows (the window's ShowDialog blocks).</summary>
        private static void WhenShown<T>(Action<T> answer) where T : Form
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                Application.Idle -= idle;
                answer(dialog);
            };
            Application.Idle += idle;
        }

        [Fact]
        public void AdvancedFilter_KeepsOnlyTheMatchingRows()
        {
            Buy();
            using (Form main = MainWindow())
            {
                CustomQueryMainUI ui = Open(main);
                AddIndicators(ui);
                Call(ui, "menu_tool_distilldata_ItemClick", null, null);
                WhenShown<AdvancedFilterUI>(filter =>
                {
                    DataGridView rows = (DataGridView)Find(filter, "dgv_Condition");
                    // the field as the drop-down cell of Mono's grid keeps it: its title
                    // the first condition joins with 或 (IsNeed false): no joiner goes before it
                    ((DataTable)rows.DataSource).Rows.Add("每股收益", "大于", "1", false);
                    Call(filter, "btn_OK_Click", null, EventArgs.Empty);
                });
                Call(ui, "menu_tool_advancedfilter_ItemClick", null, null);
                Assert.Equal("000001 2.3100;600000 1.8400", Rows(Grid(ui), "CODE", "EPS"));
            }
        }

        /// <summary>
        /// Answers each message box the window shows (Mono's MessageBoxForm) with its first button (OK, Yes) and keeps its
        /// text, until disposed.
        /// </summary>
        private sealed class MessageBoxes : IDisposable
        {
            public readonly List<string> Texts = new List<string>();

            public MessageBoxes() { Application.Idle += Answer; }

            private void Answer(object sender, EventArgs e)
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Texts.AddRange(box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                        .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box)).Where(t => t != null));
                    Button first = box.Controls.OfType<Button>().OrderBy(b => b.Left).FirstOrDefault();
                    if (first != null) first.PerformClick(); else box.Close();
                }
            }

            public void Dispose() { Application.Idle -= Answer; }
        }

        /// <summary>计算统计 and 画图统计 on the extracted rows, as the window's menu items run them.</summary>
        [Fact]
        public void Statistics_OfTheExtractedRows_AgreeWithTheRows()
        {
            Buy();
            using (Form main = MainWindow())
            {
                CustomQueryMainUI ui = Open(main);
                AddIndicators(ui);
                Call(ui, "menu_tool_distilldata_ItemClick", null, null);
                string shown = InStatistics.CalculateAndDraw(() => Call(ui, "menu_QCalt_Item_ItemClick", null, null), () => Call(ui, "menu_QDrawing_Item_ItemClick", null, null));
                // 每股收益 of the rows 2.31, 0.52, 1.84: count, mean, median, standard deviation; the chart's bars by code
                Assert.Equal("3 1.5567 1.84 0.928|000001=2.31;000002=0.52;600000=1.84", shown);
            }
        }

        /// <summary>The 交易日期 of 收盘价 set in its parameter editor, then set again: each extract takes the new day.</summary>
        [Fact]
        public void Extract_TakesTheTradingDateSetInTheParameterEditor()
        {
            Buy();
            using (Form main = MainWindow())
            using (MessageBoxes boxes = new MessageBoxes())
            {
                CustomQueryMainUI ui = Open(main);
                AddIndicators(ui);
                Func<DateTime, string> closeOn = day =>
                {
                    // the editor shown below the grid: the item of the field's row in the list of chosen fields
                    DataView fields = (DataView)((DevExpress.XtraGrid.GridControl)Find(ui, "gridControl_BackUpField")).DataSource;
                    CCustomBrowseItem item = (CCustomBrowseItem)fields.Cast<DataRowView>().Single(r => (string)r["TITLE"] == "收盘价")["VALUE"];
                    UCSetParameter date = ((CCommonClassKeyWords)item.KeyWordsList[0]).KeyParameterControl;
                    date.Controls.OfType<DevExpress.XtraEditors.DateEdit>().Single().DateTime = day;
                    Call(ui, "menu_tool_distilldata_ItemClick", null, null);
                    return Rows(Grid(ui), "CLSPRC");
                };
                Assert.Equal("11.62;6.75;10.05", closeOn(new DateTime(2025, 12, 30)));
                Assert.Equal("11.50;6.80;10.10", closeOn(new DateTime(2025, 12, 29)));
                Assert.Empty(boxes.Texts);
            }
        }

        [Fact]
        public void Extract_WithoutIndicators_ShowsTheWindowsMessage()
        {
            SignIn();
            using (Form main = MainWindow())
            using (MessageBoxes boxes = new MessageBoxes())
            {
                CustomQueryMainUI ui = Open(main);
                Call(ui, "menu_tool_distilldata_ItemClick", null, null);
                Assert.Contains("请先选择字段！", boxes.Texts);
            }
        }

        [Fact]
        public void Template_SavedThenOpenedInANewWindow_GivesTheSameFields()
        {
            Buy();
            // the templates of the indicator tree 2 (FieldTypeID): start from none
            string models = Path.Combine(Application.StartupPath, ConfigurationManager.AppSettings["XmlModelPath"], "2_ModelData.xml");
            if (File.Exists(models)) File.Delete(models);
            using (Form main = MainWindow())
            using (MessageBoxes boxes = new MessageBoxes())
            {
                CustomQueryMainUI ui = Open(main);
                AddIndicators(ui);
                WhenShown<AfreshModelNameUI>(name =>
                {
                    Find(name, "txt_ModelName").Text = "两个指标";
                    Call(name, "btn_Sure_Click", null, EventArgs.Empty);
                });
                Call(ui, "menu_tool_savemodel_ItemClick", null, null);
                Assert.Contains("保存成功", boxes.Texts);
                ui.Dispose();

                CustomQueryMainUI again = Open(main);
                // the 模板 page, where the template tree loads
                ((DevExpress.XtraTab.XtraTabControl)Find(again, "xtc_selectField")).SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)Find(again, "xtp_customModel");
                TreeView tree = (TreeView)Find(again, "trv_FieldModel");
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "两个指标");
                Call(Find(again, "ucCustomFieldModel1"), "trv_FieldModel_DoubleClick", null, EventArgs.Empty);
                DevExpress.XtraTab.XtraTabControl pages = (DevExpress.XtraTab.XtraTabControl)Find(again, "xtc_ModelSetting");
                Assert.Equal("两个指标", pages.SelectedTabPage.Text);
                UCGridControl grid = pages.SelectedTabPage.Controls.OfType<UCGridControl>().Single();
                Assert.Equal(new[] { "CODE", "TITLE", "EPS", "CLSPRC" }, grid.DataGridView.Columns.Cast<GridColumn>().Select(c => c.FieldName));
            }
        }

        [Fact]
        public void Codes_SavedAsTextAndImportedBack_GiveTheSameCodes()
        {
            SignIn();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            try
            {
                using (Form main = MainWindow())
                {
                    CustomQueryMainUI ui = Open(main);
                    // what the save dialog's file name (.txt) leads to, then the import of that file into a new window
                    Assert.True(CCommonMethod.SavedCodesCommon(Grid(ui), 1, file));
                    CustomQueryMainUI again = Open(main, false);
                    CCommonMethod.ImportCodesFromTXT(file);
                    Call(again, "GetAvailabilityStockList", CCommonMethod.AvailabilityStr, CCommonMethod.InvalidationStr);
                    Assert.Equal("000001 平安银行;000002 万科A;600000 浦发银行", Rows(Grid(again), "CODE", "TITLE"));
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void FieldSearch_LocatesTheFieldInTheIndicatorTree()
        {
            SignIn();
            using (Form main = MainWindow())
            {
                CustomQueryMainUI ui = Open(main);
                Call(ui, "menu_tool_fieldsearch_ItemClick", null, null);
                IndicatorsSearchUI search = IndicatorsSearchUI.Instance;
                try
                {
                    DataView found = (DataView)((UCGridControl)Find(search, "ucGridControl1")).DataSource;
                    // a double click on the row of 注册资本
                    Call(search, "DoubleOrientation", found.Cast<DataRowView>().First(r => r.Row.ItemArray.Contains("注册资本")).Row);
                    TreeView tree = (TreeView)Find(ui, "trv_Indicators");
                    Assert.Equal("注册资本", tree.SelectedNode.Text);
                    Assert.Equal("公司基本信息", tree.SelectedNode.Parent.Text);
                }
                finally
                {
                    search.Close();
                }
            }
        }

        [Fact]
        public void DeleteField_RemovesTheFocusedIndicatorColumn()
        {
            Buy();
            using (Form main = MainWindow())
            using (MessageBoxes boxes = new MessageBoxes())
            {
                CustomQueryMainUI ui = Open(main);
                AddIndicators(ui);
                GridView view = ((UCGridControl)Find(ui, "ucGridControl1")).DataGridView;
                view.FocusedColumn = view.Columns["EPS"];
                Call(ui, "menu_tool_deletefields_ItemClick", null, null);
                Assert.Contains("确定要删除吗？", boxes.Texts);
                Assert.Equal(new[] { "CODE", "TITLE", "CLSPRC" }, view.Columns.Cast<GridColumn>().Select(c => c.FieldName));
            }
        }

        [Fact]
        public void CustomQueryWindow_LoadsIndicatorTreeAndCodeTypesFromTheServer()
        {
            SignIn();

            using (CustomQueryMainUI ui = new CustomQueryMainUI("自定义查询", "custom_icon") { ModelTypeID = 1, FieldTypeID = 2 })
            {
                ui.Show();
                TreeView tree = (TreeView)Find(ui, "trv_Indicators");
                TreeNode table = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "股票数据库").Nodes[0];
                Assert.Equal(new[] { "公司全称", "注册资本", "成立日期" }, table.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // a user who bought no database: its fields are marked red
                Assert.All(table.Nodes.Cast<TreeNode>(), n => Assert.Equal(System.Drawing.Color.Red, n.BackColor));
                Assert.Equal(new[] { "000001", "000002", "600000" }, CDataQueryCommon.HavingDataView.Cast<DataRowView>().Select(r => r["CODE"].ToString()).OrderBy(c => c));
            }
        }
    }
}
