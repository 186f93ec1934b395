/*
 * Drives the client's single-table query window (DataMain) through its private controls, from
 * xUnit tests. SingleQueryTests.Run lays out a client folder with a shell script and makes sure
 * the test user exists, optionally with a purchase row. It then builds an AppDomain based in that
 * folder and hands an InSingleQuery proxy to the job, and afterwards unloads the domain, removes
 * the purchase and deletes the folder. Open has to come first in a job, because it signs in, sets
 * main, which the other window members read by reflection, and hooks CloseDialogs to
 * Application.Idle. CloseDialogs answers the modal windows the clicks open, records their text in
 * dialogs and types the pending file into file dialogs. Results cross the domain boundary as
 * strings joined with '|', ',' and ';'.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService;
using GTA.ZENVOVEL.UI.UClientUI;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Xunit;

namespace GTA.ZENVOVEL.Tests
{
    /// <summary>Builds the single-query window inside a client laid out by stubs/Server/layout-client.sh.</summary>
    public class InSingleQuery : MarshalByRefObject
    {
        /// <summary>
        /// Set by Open; every member except SignIn, SyncCache and CloseAll reaches its controls
        /// through this form, so they fail with a null reference before Open.
        /// </summary>
        private DataMain main;
        private readonly List<string> dialogs = new List<string>();  // texts of the message boxes and row views closed
        /// <summary>
        /// Set just before a click that opens a file dialog; CloseDialogs uses it once and resets
        /// it, so every dialog needs its own assignment (SaveClearLoad sets it twice).
        /// </summary>
        private string file;                                         // the file typed into the next file dialog

        /// <summary>
        /// Reads an instance field by name from the object's runtime type, public or not. GetField
        /// returns null for an unknown name, so a misspelt control name shows up as a
        /// NullReferenceException here.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// The DoEvents after the click lets the handlers' queued work and the Idle handler run
        /// before the caller reads the window.
        /// </summary>
        private static void Click(object o, string button)
        {
            Field<Button>(o, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Signs in as the given user (as FrmLogin leaves the session), opens DataMain in an MDI parent as FrmMain
        /// does, and picks the tree node of the table set: the result tabs and the candidate codes.</summary>
        public string Open(string server, string login, string password)
        {
            SignIn(server, login, password);
            // Each job relies on Idle firing while a modal window's own loop runs, so message
            // boxes, row views and file dialogs are answered instead of blocking the test;
            // CloseAll removes the handler.
            Application.Idle += CloseDialogs;
            Form parent = new Form { IsMdiContainer = true, Size = new System.Drawing.Size(1200, 900) };
            parent.Show();
            // Maximized inside an MDI container, as the main window shows it.
            main = new DataMain { MdiParent = parent, WindowState = FormWindowState.Maximized };
            main.Show();
            // Mono's file dialogs open at the last folder of ~/.mono/mwf_config, or, when that folder is gone, at a virtual
            // Desktop where Save does nothing: open them at the folder of the tests' files
            foreach (FileDialog dialog in FileDialogs()) dialog.InitialDirectory = Path.GetTempPath();
            Application.DoEvents();
            // The tree sits two private fields deep: the database selector control, then its
            // TreeView.
            TreeView tree = Field<TreeView>(Field<object>(main, "ucDataBaseSelect1"), "trv_DataList");
            // Single throws when the database node or the table-set node is missing or doubled,
            // which fails the test at this point.
            TreeNode node = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "股票数据库").Nodes.Cast<TreeNode>().Single(n => n.Text == "股票交易");
            tree.SelectedNode = node;
            // a click on the node: the tree answers only selections made by the user
            typeof(TreeView).GetMethod("OnAfterSelect", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tree, new object[] { new TreeViewEventArgs(node, TreeViewAction.ByMouse) });
            Application.DoEvents();
            // With the test data this gives "数据查询,日行情,公司基本信息|000001,000002,600000": the result tab
            // captions, then the codes the static HavingDataView holds after the selection.
            DevExpress.XtraTab.XtraTabControl results = Field<DevExpress.XtraTab.XtraTabControl>(main, "xtc_SerachTable");
            return string.Join(",", results.TabPages.Cast<Control>().Select(p => p.Text)) + "|" + string.Join(",", CDataQueryCommon.HavingDataView.Cast<DataRowView>().Select(r => r["CODE"]));
        }

        private static void SignIn(string server, string login, string password)
        {
            // CGetService keeps the tables in a file cache under the program folder (shared by the test runs): start
            // from the server's tables
            string cache = Path.Combine(Application.StartupPath, System.Configuration.ConfigurationManager.AppSettings["IndexDataPath"]);
            // Only the *.cah files go; the folder stays, and a missing folder is skipped.
            if (Directory.Exists(cache)) foreach (string file in Directory.GetFiles(cache, "*.cah")) File.Delete(file);
            // The session type is reached by name, and all its members by reflection.
            Type config = typeof(DataMain).Assembly.GetType("GTA.ZENVOVEL.UI.UClientUI.UserDataConfig");
            object session = config.GetField("Instance").GetValue(null);
            // The static server address is set before CreateWebService, so the login proxy is
            // built for the given host:port.
            config.GetField("m_selectServer").SetValue(null, server);
            // The same language id that SyncCache counts with LANGTYPEID=1.
            config.GetProperty("LanageType").SetValue(session, 1);
            UserLoginService service = (UserLoginService)config.GetMethod("CreateWebService").Invoke(null, new object[] { typeof(UserLoginService) });
            // Only a starting value: Login may overwrite it through ref, and nothing reads it
            // afterwards.
            EnumLoginMessage message = EnumLoginMessage.服务器时间差异;
            // The password is hashed with the same MD5 helper Run uses when it stores the user,
            // and whatever Login returns becomes the session's UserInfo.
            config.GetProperty("UserInfo").SetValue(session, service.Login(new Customer { LOGIN = login, PWD = UtilityClass.MD5Encrypt(password) }, 0, ref message));
            // the options FrmMain reads from the client config on loading: page size and new data first (0)
            config.GetMethod("ReadPageSet").Invoke(session, null);
            config.GetMethod("ReadNewDataFirst").Invoke(session, null);
            CDataQueryCommon.PageSize = (int)config.GetProperty("PageSet").GetValue(session);
            CDataQueryCommon.NewDataFirst = (int)config.GetProperty("NewDataFirst").GetValue(session) == 0;
            // The static progress-bar targets get fresh stand-alone bar items, because no main
            // window with a status bar is built here.
            GTA.ZENVOVEL.UI.UClientUI.ProcessBar.CMainProcessBar.ProcessBarItem = new DevExpress.XtraBars.BarEditItem();
            GTA.ZENVOVEL.UI.UClientUI.ProcessBar.CMainProcessBar.StatusStateBar = new DevExpress.XtraBars.BarStaticItem();
        }

        /// <summary>Answers the modal windows the jobs open: the file dialog gets the chosen file, a message box or a
        /// row view is read and closed.</summary>
        private void CloseDialogs(object sender, EventArgs e)
        {
            // ToArray takes a snapshot, because closing a form changes OpenForms during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (form is ViewContentUI)
                {
                    // Line breaks become '|' and spaces are dropped, so a row view of code and
                    // price reads "股票代码|000001|收盘价|10.10|".
                    dialogs.Add(Field<RichTextBox>(form, "richTextBox1").Text.Replace("\r\n", "|").Replace(" ", ""));
                    form.Close();
                }
                else if (form.GetType().Name == "MessageBoxForm")
                {
                    // A message box with no child controls yet gives only its caption. Otherwise
                    // all of its non-public string fields are joined with spaces, and
                    // Closing_AsksFirst finds the question text among them.
                    dialogs.Add(form.Controls.Count == 0 ? form.Text : string.Join(" ", form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(form))));
                    // Setting DialogResult ends the modal loop with OK; the closing test then
                    // expects the window to be disposed, so OK counts as yes.
                    form.DialogResult = DialogResult.OK;
                }
            }
            foreach (FileDialog dialog in FileDialogs())
            {
                ComboBox box = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                // Text is typed only into a dialog whose form is visible and only while a file is
                // pending. Clearing file before the click keeps the path from being typed into a
                // later dialog.
                if (box != null && box.FindForm() != null && box.FindForm().Visible && file != null)
                {
                    box.Text = file;
                    file = null;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
                }
            }
        }

        /// <summary>
        /// The main window's save and open dialogs plus the code page's import dialog; Open points
        /// all three at the temp folder.
        /// </summary>
        private FileDialog[] FileDialogs()
        {
            object codePage = Field<object>(Field<object>(main, "uCodeAllSelect1"), "uCodeRightSelect1");
            return new[] { Field<FileDialog>(main, "saveFileDialog1"), Field<FileDialog>(main, "openFileDialog1"), Field<FileDialog>(codePage, "openFileDialog1") };
        }

        /// <summary>Adds the candidate codes at the given rows, the given fields of the first table, and the condition,
        /// with the code, field and condition controls' own buttons.</summary>
        public void Choose(string[] codes, string[] fields, string field, string condition, string value)
        {
            object codePage = Field<object>(Field<object>(main, "uCodeAllSelect1"), "uCodeRightSelect1");
            UCGridControl candidates = Field<UCGridControl>(codePage, "ucGridControl1");
            foreach (string code in codes)
            {
                candidates.DataGridView.ClearSelection();
                // ClearSelection before each SelectRow makes the add button move only this code;
                // FindIndex looks the row up by CODE in the grid's current view.
                candidates.DataGridView.SelectRow(((DataView)candidates.DataSource).Cast<DataRowView>().ToList().FindIndex(r => r["CODE"].ToString() == code));
                Field<Control>(codePage, "simpleButton1").Focus();
                ((DevExpress.XtraEditors.SimpleButton)Field<Control>(codePage, "simpleButton1")).PerformClick();
            }
            DevExpress.XtraTab.XtraTabControl tabs = Field<DevExpress.XtraTab.XtraTabControl>(main, "xtraTabControl1");
            // The second page holds the field lists; DoEvents lets it build its controls before
            // the inner tab control is read.
            tabs.SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(main, "xtraTabPage2");
            Application.DoEvents();
            // The first control of the inner tab control's selected page, which is the field list
            // of the first table.
            Control fieldPage = ((DevExpress.XtraTab.XtraTabControl)Field<Control>(main, "ucTabPageIndexControl1").Controls[0]).SelectedTabPage.Controls[0];
            UCGridControl candidateFields = Field<UCGridControl>(fieldPage, "ucGridControl1");
            foreach (string name in fields)
            {
                candidateFields.DataGridView.ClearSelection();
                // Rows are matched on the caption (TITLE, e.g. 收盘价), while the result grid later
                // reports field names such as CLOSEPRICE.
                candidateFields.DataGridView.SelectRow(((DataView)candidateFields.DataSource).Cast<DataRowView>().ToList().FindIndex(r => r["TITLE"].ToString() == name));
                ((DevExpress.XtraEditors.SimpleButton)Field<Control>(fieldPage, "simpleButton1")).PerformClick();
            }
            // The third page holds the condition editor.
            tabs.SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(main, "xtraTabPage3");
            Application.DoEvents();
            object conditions = Field<object>(main, "uConditionSelect1");
            Field<ComboBox>(conditions, "cmb_Field").SelectedItem = field;
            Field<ComboBox>(conditions, "cmb_Condition").SelectedItem = condition;
            Field<TextBox>(conditions, "txt_Value").Text = value;
            // The condition is built from the two combo selections and the text, and then added
            // with the editor's own button.
            Click(conditions, "btn_Add");
        }

        /// <summary>Clicks 查询 (or the pager's next page): the page shown, as rows of the grid's columns, and the page count.</summary>
        public string Query()
        {
            ((DevExpress.XtraEditors.SimpleButton)Field<Control>(main, "but_searchdata")).PerformClick();
            Application.DoEvents();
            return Shown();
        }

        public string NextPage()
        {
            UCPageNavigation pager = Field<UCPageNavigation>(main, "m_Navigation");
            // Setting CurrentPage alone loads the page; in Pager_ShowsTheNextRows the second page
            // brings the last 18 of 38 matching rows.
            pager.CurrentPage = pager.CurrentPage + 1;
            Application.DoEvents();
            return Shown();
        }

        /// <summary>
        /// Format "field names|page count|rows", with rows joined by ';' and values by spaces; the
        /// chosen query's first page gives "STKCD,CLOSEPRICE|2|000001 …" with 20 rows.
        /// </summary>
        private string Shown()
        {
            // TabPages[0] is the query result tab (数据查询), not a browsed table tab.
            UCGridControl grid = Field<DevExpress.XtraTab.XtraTabControl>(main, "xtc_SerachTable").TabPages[0].Controls.OfType<UCGridControl>().Single();
            DataView rows = (DataView)grid.DataSource;
            string columns = string.Join(",", grid.DataGridView.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(c => c.FieldName));
            return columns + "|" + Field<UCPageNavigation>(main, "m_Navigation").PageCount + "|" + string.Join(";", rows.Cast<DataRowView>().Select(r => string.Join(" ", r.Row.ItemArray)));
        }

        /// <summary>Focuses the result grid's column and clicks the grid menu's copy-column and hide-column items: the
        /// start of the clipboard text and the visible columns after.</summary>
        public string CopyAndHideColumn(string field)
        {
            UCGridControl grid = Field<DevExpress.XtraTab.XtraTabControl>(main, "xtc_SerachTable").TabPages[0].Controls.OfType<UCGridControl>().Single();
            grid.DataGridView.FocusedColumn = grid.DataGridView.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(c => c.FieldName == field);
            // BarItem's non-public PerformClick takes one argument, which is passed as null here,
            // as it is in Locate.
            MethodInfo click = typeof(DevExpress.XtraBars.BarItem).GetMethod("PerformClick", BindingFlags.NonPublic | BindingFlags.Instance);
            click.Invoke(Field<object>(main, "btn_CopySelectColumn"), new object[] { null });
            // Only the first three clipboard lines are kept; for CLOSEPRICE the test expects
            // caption, field name and first value: "收盘价|CLOSEPRICE|10.05".
            string copied = string.Join("|", Clipboard.GetText().Split(new[] { "\r\n", "\n" }, StringSplitOptions.None).Take(3));
            click.Invoke(Field<object>(main, "btn_DeleteSelectColumn"), new object[] { null });
            Application.DoEvents();
            // Once the column is hidden, the visible columns left are just "STKCD" in the test.
            return copied + "|" + string.Join(",", grid.DataGridView.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where(c => c.Visible).Select(c => c.FieldName));
        }

        /// <summary>Selects the result tab of the table: its grid's columns, page count and row count.</summary>
        public string Browse(string title)
        {
            DevExpress.XtraTab.XtraTabControl results = Field<DevExpress.XtraTab.XtraTabControl>(main, "xtc_SerachTable");
            // Single requires exactly one tab with this caption.
            results.SelectedTabPage = results.TabPages.Cast<DevExpress.XtraTab.XtraTabPage>().Single(p => p.Text == title);
            Application.DoEvents();
            UCGridControl grid = results.SelectedTabPage.Controls.OfType<UCGridControl>().Single();
            // For 日行情 the test expects all four fields, 4 pages and 20 rows on the page shown.
            return string.Join(",", grid.DataGridView.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(c => c.FieldName)) + "|"
                + Field<UCPageNavigation>(main, "m_Navigation").PageCount + "|" + ((DataView)grid.DataSource).Count;
        }

        /// <summary>Locates a field with the toolbar's 字段定位: searches the field's title, picks the row of the table and
        /// clicks 定位: the tree node selected, the condition tab shown and the field tab selected.</summary>
        public string Locate(string title, int tbid)
        {
            typeof(DevExpress.XtraBars.BarItem).GetMethod("PerformClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field<object>(main, "menu_operation_searchField"), new object[] { null });
            Application.DoEvents();
            // The search window is read through its static Instance after the menu click has run.
            IndicatorsSearchUI search = IndicatorsSearchUI.Instance;
            Field<Control>(search, "txt_IndicatorsSearch").Text = title;
            ((DevExpress.XtraEditors.SimpleButton)Field<Control>(search, "btn_IndicatorsSearch")).PerformClick();
            UCGridControl found = Field<UCGridControl>(search, "ucGridControl1");
            found.DataGridView.ClearSelection();
            // The row is picked by table id, because one title can appear in several tables.
            found.DataGridView.SelectRow(((DataView)found.DataSource).Cast<DataRowView>().ToList().FindIndex(r => Convert.ToInt32(r["TBID"]) == tbid));
            ((DevExpress.XtraEditors.SimpleButton)Field<Control>(search, "btn_Orientation")).PerformClick();
            Application.DoEvents();
            TreeView tree = Field<TreeView>(Field<object>(main, "ucDataBaseSelect1"), "trv_DataList");
            // Three captions: the tree node selected, the outer tab page and the inner field-tab
            // page; the test expects "公司基本信息|字段|公司基本信息".
            return tree.SelectedNode.Text + "|" + Field<DevExpress.XtraTab.XtraTabControl>(main, "xtraTabControl1").SelectedTabPage.Text + "|"
                + ((DevExpress.XtraTab.XtraTabControl)Field<Control>(main, "ucTabPageIndexControl1").Controls[0]).SelectedTabPage.Text;
        }

        /// <summary>Closes the window as the user does: whether it closed, and the question it asked.</summary>
        public string CloseWindow()
        {
            // The close question is answered with OK by CloseDialogs during DoEvents, so
            // IsDisposed reports whether the answer let the window close.
            main.Close();
            Application.DoEvents();
            return main.IsDisposed + "|" + string.Join(";", dialogs);
        }

        /// <summary>Double-clicks the given row of the result grid: the row view's text.</summary>
        public string ViewRow(int row)
        {
            UCGridControl grid = Field<DevExpress.XtraTab.XtraTabControl>(main, "xtc_SerachTable").TabPages[0].Controls.OfType<UCGridControl>().Single();
            // A standard DataGridView nested inside the grid control gives the cell's position on
            // screen.
            DataGridView view = FindGrid(grid);
            System.Drawing.Rectangle cell = view.GetCellDisplayRectangle(0, row, false);
            // The double-click carries no coordinates, so the cursor is moved 5 pixels inside the
            // row's first cell before the event is raised.
            Cursor.Position = view.PointToScreen(new System.Drawing.Point(cell.X + 5, cell.Y + 5));
            Control gridControl = Field<Control>(grid, "GridControl_Common");
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(gridControl, new object[] { EventArgs.Empty });
            Application.DoEvents();
            // The row view opens modally and CloseDialogs records and closes it, so its text is
            // the last entry.
            return dialogs.Last();
        }

        private static DataGridView FindGrid(Control c)
        {
            // Depth-first search that returns the first DataGridView found, or null when there is
            // none.
            return c as DataGridView ?? c.Controls.Cast<Control>().Select(FindGrid).FirstOrDefault(g => g != null);
        }

        /// <summary>Saves the conditions to the file, clears them, loads the file back and queries again.</summary>
        public string SaveClearLoad(string path)
        {
            file = path;
            // Click's DoEvents lets CloseDialogs type the path into the save dialog.
            Click(main, "but_savedata");
            ((DevExpress.XtraEditors.SimpleButton)Field<Control>(main, "but_ClearData")).PerformClick();
            // Counts the CodeList rows whose IsSelect column is true and checks whether the
            // condition is null; after clearing the test expects "0,True".
            string cleared = Field<DataTable>(main, "CodeList").Select("IsSelect").Length + "," + (Field<object>(main, "uConditionSelect1").GetType().GetProperty("Condition").GetValue(Field<object>(main, "uConditionSelect1")) == null);
            // The save dialog consumed the path, so it is set again for the open dialog.
            file = path;
            ((DevExpress.XtraEditors.SimpleButton)Field<Control>(main, "but_readdata")).PerformClick();
            Application.DoEvents();
            // The reloaded conditions are queried again, so the test can compare this page with
            // the page from before saving.
            return cleared + "|" + Query();
        }

        /// <summary>Searches the candidate codes for the text (code, title or pinyin), then imports the codes of a text
        /// file (UTF-16, a header line, one "code title" a line) with the import button: the candidates found and the
        /// codes selected.</summary>
        public string SearchAndImport(string text, string path)
        {
            object codePage = Field<object>(Field<object>(main, "uCodeAllSelect1"), "uCodeRightSelect1");
            Field<Control>(codePage, "txt_codelike").Text = text;
            ((DevExpress.XtraEditors.SimpleButton)Field<Control>(codePage, "CodeSearch")).PerformClick();
            // With "PFYH" the test expects only 600000 among the candidates.
            string found = string.Join(",", ((DataView)Field<UCGridControl>(codePage, "ucGridControl1").DataSource).Cast<DataRowView>().Select(r => r["CODE"]));
            file = path;
            ((DevExpress.XtraEditors.SimpleButton)Field<Control>(codePage, "btn_ImportCodes")).PerformClick();
            Application.DoEvents();
            // The selected list after the import: "000002,600000" for the test file.
            string imported = string.Join(",", ((DataView)Field<UCGridControl>(codePage, "ucGridControl2").DataSource).Cast<DataRowView>().Select(r => r["CODE"]));
            // then the found code is added by hand beside the imported ones
            UCGridControl candidates = Field<UCGridControl>(codePage, "ucGridControl1");
            candidates.DataGridView.ClearSelection();
            candidates.DataGridView.SelectRow(0);
            ((DevExpress.XtraEditors.SimpleButton)Field<Control>(codePage, "simpleButton1")).PerformClick();
            // Adding 600000 again by hand leaves the list at "000002,600000" in the test.
            return found + "|" + imported + "|" + string.Join(",", ((DataView)Field<UCGridControl>(codePage, "ucGridControl2").DataSource).Cast<DataRowView>().Select(r => r["CODE"]));
        }

        /// <summary>The cache sync FrmMain runs on loading (client types other than 19/21), on an empty cache: the files in
        /// the cache folder afterwards and the tree read back through CGetService.</summary>
        public string SyncCache(string server)
        {
            SignIn(server, "sq11test", "sq11");
            // the cache folders lie under the program folder (Application.StartupPath): start without a cache
            foreach (string key in new[] { "IndexDataPath", "CachePath" })
            {
                string folder = Path.Combine(Application.StartupPath, System.Configuration.ConfigurationManager.AppSettings[key]);
                // Here every file in both folders is deleted, not only the *.cah ones.
                if (Directory.Exists(folder)) foreach (string old in Directory.GetFiles(folder)) File.Delete(old);
            }
            bool update;
            string path, time;
            // CheckNewCache gives the update flag, a path and a time; DownNewCache takes the same
            // three values.
            CCommonClassHandle.CheckNewCache(out update, out path, out time);
            CCommonClassHandle.DownNewCache(update, path, time);
            string cache = Path.Combine(Application.StartupPath, System.Configuration.ConfigurationManager.AppSettings["IndexDataPath"]);
            // Returns the update flag, the sorted *.cah names, whether the path exists, and the
            // tree rows with MID=9 and LANGTYPEID=1, or -1 when GetTreeData returns null.
            return update + "|" + string.Join(",", Directory.GetFiles(cache, "*.cah").Select(Path.GetFileName).OrderBy(f => f)) + "|" + File.Exists(path)
                + "|" + (new CGetService().GetTreeData()?.Tables[0].Select("MID=9 AND LANGTYPEID=1").Length ?? -1);
        }

        /// <summary>统计分析 → 计算统计 and 画图统计 on the result page, as the menu items run them: the first number column's
        /// count, mean, median and standard deviation, the chart's bars (sum per category), and the messages shown.</summary>
        public string Statistics()
        {
            // The private menu handlers are invoked with a null sender and null args, and the
            // message-box texts follow after '|'.
            return InStatistics.CalculateAndDraw(() => typeof(DataMain).GetMethod("menu_Calc_Item_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, null }), () => typeof(DataMain).GetMethod("menu_Drawing_Item_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, null })) + "|" + string.Join(",", dialogs);
        }

        /// <summary>Disposes the windows before the domain goes, so that no control is finalized after it.</summary>
        public void CloseAll()
        {
            // Unhooked first, so no dialog handling runs while the forms are disposed.
            Application.Idle -= CloseDialogs;
            // Newest forms are disposed first; ToArray guards against OpenForms changing during
            // the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToArray()) form.Dispose();
            // Collecting and waiting runs the finalizers now, while the domain still exists.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }

    /// <summary>
    /// The single-table query window (DataMain) against the stand-in server, for a user of the test's own whose purchase
    /// of the stock database the test records (TBCUSTOMERDATA) and removes again.
    /// </summary>
    public class SingleQueryTests : IClassFixture<StubServerFixture>
    {
        private readonly string server;

        public SingleQueryTests(StubServerFixture fixture)
        {
            // Authority is "host:port"; SignIn uses it as the server address, and Run takes the
            // port back out of it.
            server = new Uri(fixture.BaseUrl).Authority;
        }

        /// <summary>
        /// Runs one scalar query with a single parameter, always sent as DbType.String, including
        /// the customer id.
        /// </summary>
        private static object Sql(string sql, string name, object value)
        {
            Database db = DatabaseFactory.CreateDatabase("ZenvovelData");
            var cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, name, DbType.String, value);
            return db.ExecuteScalar(cmd);
        }

        private T Run<T>(Func<InSingleQuery, T> job, bool purchase = true)
        {
            // Three folders up from the test output: the folder that holds stubs/.
            string main = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../.."));
            string root = Path.Combine(Path.GetTempPath(), "gta-single-query-" + Guid.NewGuid().ToString("N"));
            // The trailing slash lets file names be appended by plain concatenation.
            string bin = Path.Combine(root, "GTA/Client") + "/";
            // UseShellExecute is false so bash runs directly with the script, the root and the
            // port; the exit code is not checked.
            Process layout = Process.Start(new ProcessStartInfo("bash", string.Format("\"{0}\" \"{1}\" {2}", Path.Combine(main, "stubs/Server/layout-client.sh"), root, new Uri("http://" + server).Port)) { UseShellExecute = false });
            layout.WaitForExit();
            // Copied into the client folder so the new domain can load InSingleQuery from its
            // ApplicationBase.
            File.Copy(typeof(InSingleQuery).Assembly.Location, bin + Path.GetFileName(typeof(InSingleQuery).Assembly.Location));
            // The user is inserted only when absent, so runs share one row; its password is the
            // MD5 of "sq11", which Open and SyncCache sign in with.
            Sql("INSERT INTO TSM_CLIENTCUSTOMER (CLOGIN, CPWD, CNAME) SELECT @L, '" + UtilityClass.MD5Encrypt("sq11") + "', 'single query test' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM TSM_CLIENTCUSTOMER WHERE CLOGIN=@L)", "L", "sq11test");
            object cid = Sql("SELECT CCID FROM TSM_CLIENTCUSTOMER WHERE CLOGIN=@L", "L", "sq11test");
            if (purchase)
                Sql("INSERT INTO TBCUSTOMERDATA (CID, DBID, BTIME, ETIME, STARTTIME, ENDTIME) VALUES (@C, 1, '2025-01-01', '2025-12-31', '2025-01-01', '2025-12-31')", "C", cid);
            // With the client's own exe config, AppSettings inside the domain give keys such as
            // IndexDataPath and CachePath.
            AppDomain domain = AppDomain.CreateDomain("client", null, new AppDomainSetup { ApplicationBase = bin, ConfigurationFile = bin + "GTA.ZENVOVEL.UI.UClientUI.exe.config" });
            try
            {
                InSingleQuery client = (InSingleQuery)domain.CreateInstanceAndUnwrap(typeof(InSingleQuery).Assembly.FullName, typeof(InSingleQuery).FullName);
                try
                {
                    return job(client);
                }
                finally
                {
                    // Runs even when the job throws, so the windows are gone before the domain is
                    // unloaded.
                    client.CloseAll();
                }
            }
            finally
            {
                AppDomain.Unload(domain);
                // The purchase is removed after the unload; the user row stays for later runs.
                Sql("DELETE FROM TBCUSTOMERDATA WHERE CID=@C", "C", cid);
                Directory.Delete(root, true);
            }
        }

        private string Open(InSingleQuery c)
        {
            return c.Open(server, "sq11test", "sq11");
        }

        [Fact]
        public void TreeNode_LoadsTheTableSetAndItsCodes()
        {
            // Three result tabs, then the three candidate codes.
            Assert.Equal("数据查询,日行情,公司基本信息|000001,000002,600000", Run(Open));
        }

        [Fact]
        public void Codes_AreFoundByPinyinAndImportedFromATextFile()
        {
            string path = Path.Combine(Path.GetTempPath(), "sq11-codes-" + Guid.NewGuid().ToString("N") + ".txt");
            // Encoding.Unicode writes UTF-16 with a byte-order mark; the first line is the header.
            File.WriteAllText(path, "代码 简称\r\n000002 万科A\r\n600000 浦发银行\r\n", System.Text.Encoding.Unicode);
            try
            {
                Assert.Equal("600000|000002,600000|000002,600000", Run(c => { Open(c); return c.SearchAndImport("PFYH", path); }));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void Query_ShowsTheMatchingRowsOfTheChosenCodesAndFields()
        {
            string page = Run(c => { Open(c); c.Choose(new[] { "000001", "600000" }, new[] { "股票代码", "收盘价" }, "收盘价", "大于", "10"); return c.Query(); });
            string[] parts = page.Split('|');
            Assert.Equal("STKCD,CLOSEPRICE", parts[0]);
            Assert.Equal("2", parts[1]);
            string[] rows = parts[2].Split(';');
            // The page holds 20 rows out of 2 pages, and every row must belong to a chosen code
            // with a price above 10.
            Assert.Equal(20, rows.Length);
            Assert.All(rows, r => Assert.True((r.StartsWith("000001 ") || r.StartsWith("600000 ")) && decimal.Parse(r.Split(' ')[1]) > 10, r));
        }

        [Fact]
        public void Pager_ShowsTheNextRows()
        {
            string[] rows = Run(c => { Open(c); c.Choose(new[] { "000001", "600000" }, new[] { "股票代码", "收盘价" }, "收盘价", "大于", "10"); c.Query(); return c.NextPage(); }).Split('|')[2].Split(';');
            Assert.Equal(18, rows.Length);
            Assert.Equal("000001 11.05", rows[0]);
            // The second page's 18 rows run from 000001 at 11.05 to 600000 at 11.40.
            Assert.Equal("600000 11.40", rows[17]);
        }

        [Fact]
        public void DoubleClick_ShowsTheRowWithItsCaptions()
        {
            // Row 1 is the second row of the result grid.
            Assert.Equal("股票代码|000001|收盘价|10.10|", Run(c => { Open(c); c.Choose(new[] { "000001" }, new[] { "股票代码", "收盘价" }, "收盘价", "大于", "10"); c.Query(); return c.ViewRow(1); }));
        }

        [Fact]
        public void GridMenu_CopiesTheFocusedColumnWithItsHeadersAndHidesIt()
        {
            Assert.Equal("收盘价|CLOSEPRICE|10.05|STKCD", Run(c => { Open(c); c.Choose(new[] { "000001" }, new[] { "股票代码", "收盘价" }, "收盘价", "大于", "10"); c.Query(); return c.CopyAndHideColumn("CLOSEPRICE"); }));
        }

        [Fact]
        public void ResultTab_BrowsesTheWholeTableInPages()
        {
            Assert.Equal("STKCD,TRDDATE,CLOSEPRICE,VOLUME|4|20", Run(c => { Open(c); return c.Browse("日行情"); }));
        }

        [Fact]
        public void FieldLocate_OpensTheFirstTableSetOfTheFieldAtItsTable()
        {
            // Table id 1001 chooses which table holding 公司全称 is located.
            Assert.Equal("公司基本信息|字段|公司基本信息", Run(c => { Open(c); return c.Locate("公司全称", 1001); }));
        }

        [Fact]
        public void Closing_AsksFirst()
        {
            string closed = Run(c => { Open(c); return c.CloseWindow(); });
            Assert.StartsWith("True|", closed);
            // The close question shows up among the recorded dialog texts.
            Assert.Contains("确定要关闭所有窗口吗", closed);
        }

        [Fact]
        public void Conditions_SavedClearedAndLoadedGiveTheSameQuery()
        {
            string path = Path.Combine(Path.GetTempPath(), "sq11-" + Guid.NewGuid().ToString("N") + ".xml");
            string[] results = Run(c =>
            {
                Open(c);
                c.Choose(new[] { "000001", "600000" }, new[] { "股票代码", "收盘价" }, "收盘价", "大于", "10");
                return new[] { c.Query(), c.SaveClearLoad(path) };
            });
            File.Delete(path);
            // After clearing, no code is selected and no condition is left, and the reloaded query
            // gives the same page.
            Assert.Equal("0,True|" + results[0], results[1]);
        }

        [Fact]
        public void CacheSync_DownloadsTheTablesOfTcmConfigIntoTheCache()
        {
            // No purchase row is needed here; the expected tree count comes from the database.
            Assert.Equal("True|GetALONE_FLDS_VIEW.cah,GetTableView.cah,GetTCM_CONFIG.cah,GetTreeData.cah,GetTSM_STOCKINFO.cah|True|"
                + Sql("SELECT COUNT(*) FROM DataTree_View WHERE MID=9 AND LANGTYPEID=@L", "L", 1), Run(c => c.SyncCache(server), false));
        }

        [Fact]
        public void Statistics_OfTheResultPage_AgreeWithTheRows()
        {
            string[] shown = Run(c =>
            {
                Open(c);
                c.Choose(new[] { "000001", "600000" }, new[] { "股票代码", "收盘价" }, "收盘价", "大于", "10");
                return new[] { c.Query(), c.Statistics() };
            });
            // the page's rows, "code price": the statistics of the prices, the sum of the prices per code
            var rows = shown[0].Split('|')[2].Split(';').Select(r => r.Split(' ')).ToList();
            double[] prices = rows.Select(r => double.Parse(r[1])).OrderBy(p => p).ToArray();
            // For an even count both middle values are averaged; for 20 prices that is indices 9
            // and 10, and for an odd count such as 5 it is index 2 twice.
            double mean = prices.Average(), median = (prices[(prices.Length - 1) / 2] + prices[prices.Length / 2]) / 2;
            // Sample standard deviation, dividing by n - 1.
            double sd = Math.Sqrt(prices.Sum(p => (p - mean) * (p - mean)) / (prices.Length - 1));
            string sums = string.Join(";", rows.GroupBy(r => r[0]).OrderBy(g => g.Key).Select(g => g.Key + "=" + Math.Round(g.Sum(r => double.Parse(r[1])), 4)));
            // Count, mean, median and deviation, each rounded to 4 places and joined by spaces,
            // then the per-code sums ordered by code, are compared with the first two '|' parts.
            Assert.Equal(string.Join(" ", new[] { prices.Length, mean, median, sd }.Select(v => Math.Round(v, 4))) + "|" + sums, string.Join("|", shown[1].Split('|').Take(2)));
        }

        [Fact]
        public void Statistics_WithoutANumberColumn_OpenNoWindow()
        {
            string shown = Run(c =>
            {
                Open(c);
                // Code and trade date hold no number field, while the condition still filters on
                // 收盘价.
                c.Choose(new[] { "000001" }, new[] { "股票代码", "交易日期" }, "收盘价", "大于", "10");
                c.Query();
                return c.Statistics();
            });
            // Both result parts are empty, and the two messages follow.
            Assert.StartsWith("||", shown);
            Assert.Contains("没有可计算的数值字段", shown);
            Assert.Contains("画图需要至少一个分组字段和一个数值字段", shown);
        }
    }
}
