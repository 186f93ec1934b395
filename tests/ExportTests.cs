/*
 * Exercises the export wizard ExportMainUI on three routes and checks every written file by
 * parsing it back. The first route logs in through UserDataConfig by reflection, seeds a table,
 * and invokes the private static ExportFromServer. The second drives the wizard form with button
 * clicks over a filtered DataView. The third lets the wizard raise UIExportDataEvent to the
 * private ExportData of CustomQueryMainUINew. Settings reach the wizard through static members of
 * ExportMainUI, so each test sets them right before each export. Text and CSV files are split into
 * cells, XML spreadsheets are read by ReadXls, and dBase files are read by ReadDbf.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraGrid.Columns;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.Common.DataExprot;
using GTA.ZENVOVEL.UI.UClientUI.DataExport;
using Xunit;

namespace GTA.ZENVOVEL.Tests
{
    /// <summary>The export wizard (ExportMainUI) and its writers: the single query's export through the stand-in server
    /// and the database's export procedures, and the custom query's, which the client writes itself.</summary>
    public class ExportTests : IClassFixture<StubServerFixture>
    {
        private readonly string url;
        /// <summary>
        /// xunit builds a new instance for each test, so each test writes into its own GUID-named
        /// temp folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "gta-export-" + Guid.NewGuid().ToString("N"));

        public ExportTests(StubServerFixture fixture)
        {
            url = fixture.BaseUrl;
            Directory.CreateDirectory(dir);
        }

        /// <summary>The records of a dBase file, read as its header describes them: field names, then one row of trimmed texts each.</summary>
        internal static string[][] ReadDbf(string file)
        {
            // The dBase header stores, little-endian, the record count as an Int32 at byte 4, the
            // header length as an Int16 at byte 8 and the record length as an Int16 at byte 10.
            byte[] b = File.ReadAllBytes(file);
            int records = BitConverter.ToInt32(b, 4), headerLength = BitConverter.ToInt16(b, 8), recordLength = BitConverter.ToInt16(b, 10);
            // Field descriptors are 32 bytes each, starting at byte 32, and end at a 0x0D byte; a
            // header length of 97 allows (97-32)/32 = 2 of them. Each name is the first 11 bytes
            // with null padding removed, and each length is byte 16.
            var fields = Enumerable.Range(0, (headerLength - 32) / 32).Select(i => 32 + 32 * i).TakeWhile(o => b[o] != 0x0D)
                .Select(o => new { Name = Encoding.ASCII.GetString(b, o, 11).TrimEnd('\0'), Length = (int)b[o + 16] }).ToList();
            var rows = Enumerable.Range(0, records).Select(r =>
            {
                // The +1 skips the deletion-flag byte that opens every record.
                int offset = headerLength + r * recordLength + 1;
                // Fields lie back to back, so offset advances by each field's length; trimming
                // drops the space padding, and a CODE field 10 bytes wide yields "A1".
                return fields.Select(f => { string t = Encoding.UTF8.GetString(b, offset, f.Length).Trim(); offset += f.Length; return t; }).ToArray();
            });
            // The field names form the first row, matching the header row in the expected tables.
            return new[] { fields.Select(f => f.Name).ToArray() }.Concat(rows).ToArray();
        }

        /// <summary>
        /// Reads an XML spreadsheet in the SpreadsheetML namespace: one string array per Row,
        /// holding its Cell values in order.
        /// </summary>
        private static string[][] ReadXls(string file)
        {
            XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
            return XDocument.Load(file).Descendants(ss + "Row").Select(r => r.Elements(ss + "Cell").Select(c => c.Value).ToArray()).ToArray();
        }

        /// <summary>
        /// Mutates the shared CreateDataSetUpEntity that ExportFromServer reads, so each call fully
        /// replaces the settings of the previous export; ExprotPageSet is left as it is.
        /// </summary>
        private static void SetUp(int dataType, string fileType, string colCompart, string file)
        {
            ExprotDataSetUp setUp = ExportMainUI.CreateDataSetUpEntity;
            setUp.DataType = dataType;
            setUp.FileType = fileType;
            setUp.ColComparts = colCompart;
            setUp.RowComparts = "\r\n";
            setUp.TextSet = null;
            setUp.FilePath = file;
        }

        [Fact]
        public void SingleQuery_ExportsTheQueryPageAsTxtCsvXlsAndDbfThroughTheServer()
        {
            Type config = typeof(ExportMainUI).Assembly.GetType("GTA.ZENVOVEL.UI.UClientUI.UserDataConfig");
            object session = config.GetField("Instance").GetValue(null);
            config.GetField("m_selectServer").SetValue(null, new Uri(url).Authority);
            config.GetProperty("LanageType").SetValue(session, 1);
            UserLoginService login = (UserLoginService)config.GetMethod("CreateWebService").Invoke(null, new object[] { typeof(UserLoginService) });
            EnumLoginMessage message = EnumLoginMessage.服务器时间差异;
            // Storing the login result as UserInfo gives the later export calls a session; the
            // password is sent MD5-hashed.
            config.GetProperty("UserInfo").SetValue(session, login.Login(new Customer { LOGIN = "demo", PWD = UtilityClass.MD5Encrypt("demo") }, 0, ref message));
            // a table of this test's own, as DataMain hands on its query: all pages (2 rows a page) of the codes from A
            var database = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("ZenvovelData");
            // REPLACE restores the five rows on every run even though the table persists.
            database.ExecuteNonQuery(database.GetSqlStringCommand("CREATE TABLE IF NOT EXISTS T12_EXPORT (CODE NVARCHAR(10) PRIMARY KEY, "
                + "PRICE DECIMAL(10,2), UPDATESTATE INT NOT NULL, UPDATEID INT NOT NULL)"));
            // '0' falls outside CODE >= 'A', and A2 (UPDATESTATE 2) is missing from the expected
            // rows, so the export must drop both.
            database.ExecuteNonQuery(database.GetSqlStringCommand("REPLACE INTO T12_EXPORT VALUES ('0', 1.5, 0, 1), ('A1', 10.25, 0, 2), "
                + "('A2', 11, 2, 3), ('A3', 12.5, 0, 4), ('A4', 13, 0, 5)"));
            // Three matching rows at two a page give TotalPage 2; CurryPage is 1, yet the expected
            // rows include A4 from page two.
            ExportMainUI.ExprotData = new ExprotData
            {
                TableName = "T12_EXPORT", TableID = 12, Condition = " and CODE >= 'A'", SpecialCondition = " and A.CODE >= 'A'",
                TableFieldList = new[] { "CODE", "PRICE" }, CurryPage = 1, TotalPage = 2, TotalRowCount = 3, PageSize = 2
            };
            // PRICE is DECIMAL(10,2), so 12.5 is expected as "12.50" and 13 as "13.00".
            string[][] rows = { new[] { "CODE", "PRICE" }, new[] { "A1", "10.25" }, new[] { "A3", "12.50" }, new[] { "A4", "13.00" } };
            // Keeps the header row first and orders the data rows by code, so the export's row
            // order does not affect the comparison.
            Func<string[][], string[][]> sorted = r => r.Take(1).Concat(r.Skip(1).OrderBy(c => c[0])).ToArray();
            MethodInfo export = typeof(ExportMainUI).GetMethod("ExportFromServer", BindingFlags.NonPublic | BindingFlags.Static);

            // Set once; SetUp does not reset it, so all four exports share it.
            ExportMainUI.CreateDataSetUpEntity.ExprotPageSet = 1;
            // DataType 1 to 4 pairs with txt, csv, xls and dbf in this test.
            SetUp(1, "936", "\t", Path.Combine(dir, "q.txt"));
            export.Invoke(null, null);
            // A CRLF after the last row as well means ReadAllLines returns no trailing empty line.
            Assert.EndsWith("\r\n", File.ReadAllText(Path.Combine(dir, "q.txt")));
            Assert.Equal(rows, sorted(File.ReadAllLines(Path.Combine(dir, "q.txt")).Select(l => l.Split('\t')).ToArray()));
            SetUp(2, "936", ",", Path.Combine(dir, "q.csv"));
            export.Invoke(null, null);
            // CSV cells may be quoted, so quotes are trimmed before comparing.
            Assert.Equal(rows, sorted(File.ReadAllLines(Path.Combine(dir, "q.csv")).Select(l => l.Split(',').Select(c => c.Trim('"')).ToArray()).ToArray()));
            SetUp(3, "936", null, Path.Combine(dir, "q.xls"));
            export.Invoke(null, null);
            Assert.Equal(rows, sorted(ReadXls(Path.Combine(dir, "q.xls"))));
            SetUp(4, null, null, Path.Combine(dir, "q.dbf"));
            export.Invoke(null, null);
            Assert.Equal(rows, sorted(ReadDbf(Path.Combine(dir, "q.dbf"))));
        }

        /// <summary>
        /// Depth-first search that tests the parent before its children and returns the first match
        /// in control order, or null if none matches.
        /// </summary>
        private static Control Find(Control parent, Func<Control, bool> match)
        {
            return match(parent) ? parent : parent.Controls.Cast<Control>().Select(c => Find(c, match)).FirstOrDefault(c => c != null);
        }

        /// <summary>Clicks the wizard's button with the given text; a message box it opens is closed, its text returned.</summary>
        private static string Click(Form wizard, string text)
        {
            string shown = null;
            // A WinForms timer ticks on the UI thread even while the modal loop of a message box
            // runs, which lets it close the box that blocks PerformClick.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // The text is read from the private field msgbox_text; if several boxes open,
                    // the last one read wins.
                    shown = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Close();
                }
            };
            timer.Start();
            ((Button)Find(wizard, c => c is Button && c.Text == text)).PerformClick();
            // Returns null when no box appeared; DoEvents first flushes messages the click left
            // pending.
            timer.Stop();
            Application.DoEvents();
            return shown;
        }

        [Fact]
        public void CustomQuery_WizardRefusesAMissingFolderThenWritesTxtCsvXlsAndDbf()
        {
            DataTable data = new DataTable();
            data.Columns.Add("CODE");
            data.Columns.Add("CLOSEPRICE", typeof(decimal));
            data.Rows.Add("000001", 10.5m);
            data.Rows.Add("600000", 8m);
            data.Rows.Add("600001", 9m);
            // The view filters out 600001 and sorts by CODE, so the expected output proves the
            // export reads the view, not the table.
            DataView view = new DataView(data, "CODE <> '600001'", "CODE", DataViewRowState.CurrentRows);
            // Headers are the column captions; decimals are written as given, so 8m appears as
            // "8".
            string[][] rows = { new[] { "代码", "收盘价" }, new[] { "000001", "10.5" }, new[] { "600000", "8" } };
            foreach (int type in new[] { 1, 2, 3, 4 })
            {
                // as CustomQueryMainUI.menu_tool_exportdata_ItemClick hands on its grid
                ExportMainUI.GridControlColumns = new ArrayList { new GridColumn { FieldName = "CODE", Caption = "代码" }, new GridColumn { FieldName = "CLOSEPRICE", Caption = "收盘价" } };
                ExportMainUI.GridControlDataSource = view;
                ExportMainUI.CreateDataSetUpEntity.DataType = type;
                ExportMainUI.CreateDataSetUpEntity.ExprotDescription = false;
                // Index 0 of the extension array is unused because type starts at 1.
                string file = Path.Combine(dir, "c" + type + new[] { "", ".txt", ".csv", ".xls", ".dbf" }[type]);
                using (ExportMainUI wizard = new ExportMainUI { IsAloneOrCustomQuery = true })
                {
                    wizard.Show();
                    Application.DoEvents();
                    Assert.Null(Click(wizard, "下一步"));
                    // The options page is the control that implements IDataExprot and owns a child
                    // named FilePath.
                    Control options = Find(wizard, c => c is IDataExprot && c.Controls.ContainsKey("FilePath"));
                    if (type == 1)
                    {
                        // A folder that does not exist must raise the message box and must add no
                        // UCDEProcess control, so no export starts.
                        options.Controls["FilePath"].Text = Path.Combine(dir, "missing", "c.txt");
                        Assert.Equal("无效的文件路径", Click(wizard, "完成"));
                        Assert.Null(Find(wizard, c => c is UCDEProcess));
                        ((ComboBox)Find(options, c => c.Name == "cmb_ColCompart")).SelectedIndex = 0;
                    }
                    options.Controls["FilePath"].Text = file;
                    Assert.Null(Click(wizard, "完成"));
                    // The export finishes asynchronously, so the loop polls for up to 100 × 50 ms
                    // = 5 s, pumping messages, until DialogResult is set.
                    for (int i = 0; i < 100 && wizard.DialogResult == DialogResult.None; i++) { System.Threading.Thread.Sleep(50); Application.DoEvents(); }
                    Assert.Equal(DialogResult.OK, wizard.DialogResult);
                }
                string[][] written = type == 3 ? ReadXls(file) : type == 4 ? ReadDbf(file)
                    : File.ReadAllLines(file, Encoding.GetEncoding(936)).Select(l => l.Split(type == 1 ? '\t' : ',').Select(c => c.Trim('"')).ToArray()).ToArray();
                // dBase field names come from FieldName, not Caption, so the expected header
                // becomes CODE, CLOSEPRICE.
                Assert.Equal(type == 4 ? new[] { new[] { "CODE", "CLOSEPRICE" } }.Concat(rows.Skip(1)) : rows, written);
            }
        }

        [Fact]
        public void NewCustomQuery_WizardHandsTheFileToTheWindowWhichWritesItsViewAsTxtCsvXls()
        {
            DataTable data = new DataTable();
            data.Columns.Add("CODE");
            data.Columns.Add("TITLE");
            data.Rows.Add("000001", "平安银行");
            data.Rows.Add("600000", "浦发银行");
            using (Form holder = new Form())
            using (GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew window = new GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew())
            {
                // The grid sits on a shown form and gets its DataSource before any column is
                // looked up, because the view's columns only exist once data is bound.
                DevExpress.XtraGrid.GridControl grid = new DevExpress.XtraGrid.GridControl();
                DevExpress.XtraGrid.Views.Grid.GridView view = new DevExpress.XtraGrid.Views.Grid.GridView();
                grid.MainView = view;
                holder.Controls.Add(grid);
                holder.Show();
                grid.DataSource = data;
                // Only CODE gets a caption, so the expected header mixes that caption with the
                // plain field name TITLE.
                view.Columns["CODE"].Caption = "代码";
                // as CustomQueryMainUINew.menu_tool_exportdata_ItemClick: its view, and its ExportData on the wizard's event
                ExportMainUI.ExportView = view;
                // Binds the private ExportData of this window instance, so the wizard hands the
                // chosen file to the window, which writes it.
                ExportMainUI.UIExportDataDelegate handler = (ExportMainUI.UIExportDataDelegate)Delegate.CreateDelegate(typeof(ExportMainUI.UIExportDataDelegate), window,
                    window.GetType().GetMethod("ExportData", BindingFlags.NonPublic | BindingFlags.Instance));
                ExportMainUI.UIExportDataEvent += handler;
                try
                {
                    // The radio index 0, 1 or 2 selects txt, csv or xls on this route.
                    foreach (int type in new[] { 0, 1, 2 })
                    {
                        string file = Path.Combine(dir, "n" + type + new[] { ".txt", ".csv", ".xls" }[type]);
                        using (ExportMainUI wizard = new ExportMainUI { IsAloneOrCustomQuery = true })
                        {
                            wizard.Show();
                            Application.DoEvents();
                            Assert.Null(Click(wizard, "下一步"));
                            ((DevExpress.XtraEditors.RadioGroup)Find(wizard, c => c.Name == "radioGroup1")).SelectedIndex = type;
                            Find(wizard, c => c.Name == "FilePath").Text = file;
                            Assert.Null(Click(wizard, "完成"));
                            for (int i = 0; i < 100 && wizard.DialogResult == DialogResult.None; i++) { System.Threading.Thread.Sleep(50); Application.DoEvents(); }
                            Assert.Equal(DialogResult.OK, wizard.DialogResult);
                        }
                        // Both text formats are split on commas, because this route writes
                        // comma-separated text in the .txt file too.
                        string[][] written = type == 2 ? ReadXls(file) : File.ReadAllLines(file, Encoding.GetEncoding(936)).Select(l => l.Split(',')).ToArray();
                        Assert.Equal(new[] { new[] { "代码", "TITLE" }, new[] { "000001", "平安银行" }, new[] { "600000", "浦发银行" } }, written);
                    }
                }
                finally
                {
                    // The event is static, so the handler is removed; otherwise later wizards
                    // would call into this disposed window.
                    ExportMainUI.UIExportDataEvent -= handler;
                }
            }
        }
    }
}
