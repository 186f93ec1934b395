/*
 * Runs the edition-19 custom-query window of the client under xUnit, with each test in its own
 * client. Run lays out a fresh client folder with a shell script, inserts a customer and a
 * purchase row, and creates a separate AppDomain rooted at that folder with the client's own
 * config. It builds InCustomQueryNew inside that domain and reaches it through a
 * MarshalByRefObject proxy. InCustomQueryNew logs in, opens the window from the main window's
 * menu, calls the window's private handlers by reflection, and returns what it reads back as
 * strings. Dismissing wraps the steps that open modal dialogs: a timer fills in name, parameter,
 * block and file dialogs from fields set beforehand, and closes any other box after noting its
 * text in Messages. When the job ends, Close disposes the main window, the domain is unloaded, and
 * the rows and the folder are removed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using GTA.ZENVOVEL.UI.UClientUI;
using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew;
using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicators;
using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicatorsSelect;
using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomParamterSet;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Xunit;

namespace GTA.ZENVOVEL.Tests
{
    /// <summary>The new custom-query window of edition 19, opened from the main window's menu in a client laid out under
    /// ROOT/GTA/Client, and driven through its own handlers.</summary>
    public class InCustomQueryNew : MarshalByRefObject
    {
        /// <summary>
        /// Get and Call use this to reach private and public instance members; Static is not
        /// included, so static fields such as m_GetIndicatorsData are read directly by their class
        /// instead.
        /// </summary>
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        /// <summary>
        /// Created and shown by the first Open only; later Opens reuse it and skip the login, which
        /// is why they can pass a null user. Close disposes it.
        /// </summary>
        private FrmMain main;
        /// <summary>
        /// Set again by every Open, so after a window is closed and reopened, every later call
        /// works on the new instance. It is null when the menu item opened no CustomQueryMainUINew.
        /// </summary>
        private CustomQueryMainUINew ui;
        /// <summary>
        /// Each box that Dismissing closes adds its text here, in the order closed. Each step
        /// clears the list before the part it reports, so texts from earlier steps are dropped.
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Typed into a CustomNameUI; while it is null, such a dialog is treated as a plain message
        /// box and closed unanswered. Like the three fields below, it stays set after the step that
        /// used it, so a later dialog of the same kind gets the same answer.
        /// </summary>
        private string NameToType;
        /// <summary>
        /// Written into every row of a ParameterSetting dialog; that dialog is answered even while
        /// this is null.
        /// </summary>
        private string ConstantToType;
        /// <summary>
        /// The text of the tree node checked in the code-selection dialog; while it is null, that
        /// dialog is closed as a message box.
        /// </summary>
        private string BlockToPick;
        /// <summary>
        /// The full path the file dialog is sent to: its folder is opened and its file name typed,
        /// for both save and open.
        /// </summary>
        private string FileToType;
        /// <summary>
        /// While true, other modal forms are ended with DialogResult OK rather than closed, which
        /// confirms a question box; ProjectRoundTrip sets it only around 删除方案.
        /// </summary>
        private bool confirm;
        /// <summary>
        /// The timer ticks every 200 ms, and a dialog stays open until its posted click runs, so
        /// without this set one dialog would be filled and clicked again on every tick; HashSet.Add
        /// returns false the second time.
        /// </summary>
        private readonly HashSet<Form> answered = new HashSet<Form>();
        /// <summary>
        /// The menu text of the first Open, kept so that each reopen finds the same menu item.
        /// </summary>
        private string caption;

        /// <summary>
        /// GetField on the runtime type finds private fields declared on that type but not private
        /// fields of a base class; a name that is not found gives a null FieldInfo and then a
        /// NullReferenceException.
        /// </summary>
        private static object Get(object o, string name)
        {
            return o.GetType().GetField(name, Any).GetValue(o);
        }

        /// <summary>
        /// The method is looked up by name alone, so an overloaded name throws
        /// AmbiguousMatchException; an exception thrown by the handler arrives wrapped in
        /// TargetInvocationException.
        /// </summary>
        private static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, Any).Invoke(o, args);
        }

        /// <summary>Runs a job, closing (and noting) each message box that it shows.</summary>
        private T Dismissing<T>(Func<T> job)
        {
            // A Windows Forms timer, so its ticks run on the UI thread and only while that thread
            // pumps messages, as it does inside a modal dialog's loop or in DoEvents.
            Timer timer = new Timer { Interval = 200 };
            // The handler is attached for this job only; the timer is a new local each time, and
            // ticks stop in the finally below.
            timer.Tick += (s, e) =>
            {
                // The forms are copied with ToArray first because closing one changes
                // Application.OpenForms during the loop; the query window itself and the wait
                // window are never touched.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is CustomQueryMainUINew) && f.GetType().Name != "WaitingUI").ToArray())
                {
                    if (f is CustomNameUI && NameToType != null && answered.Add(f))
                    {
                        ((Control)typeof(CustomNameUI).GetField("txt_Name", Any).GetValue(f)).Text = NameToType;
                        Form dialog = f; // clicked after this tick: a message it shows is then closed by the next one
                        // The click is posted rather than run, so the tick returns at once; a box
                        // that btn_OK_Click then shows runs its own modal loop, in which the next
                        // tick closes it.
                        f.BeginInvoke((Action)(() => typeof(CustomNameUI).GetMethod("btn_OK_Click", Any).Invoke(dialog, new object[] { null, EventArgs.Empty })));
                        continue;
                    }
                    if (f is ParameterSetting && answered.Add(f))
                    {
                        // The dialog's grid holds one row per key parameter, which it reaches
                        // through its GridViewataObject view; its DataSource is cast to a
                        // DataView.
                        object grid = Get(f, "paremeterGrid1");
                        // Every row gets the same choice and the same constant, so one
                        // ConstantToType covers both items of a two-field indicator.
                        foreach (DataRowView row in (DataView)((DevExpress.XtraGrid.Views.Grid.GridView)grid.GetType().GetProperty("GridViewataObject").GetValue(grid)).DataSource)
                        {
                            row["ParemeterType"] = "设置为常量"; // each key set to a constant in its row's editors
                            row["Constant"] = ConstantToType;
                        }
                        Form dialog = f;
                        // Posted like the name dialog's OK, so a message shown on return is closed
                        // by a later tick.
                        f.BeginInvoke((Action)(() => Call(dialog, "SimBtReturn_Click", null, EventArgs.Empty)));
                        continue;
                    }
                    if (f is GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomCode.CustomCodeSelectsUI && BlockToPick != null && answered.Add(f))
                    {
                        object select = Get(f, "uCodeAllSelect1"); // 组合选择, the block's node checked, >>, 确定
                        ((CheckEdit)Get(select, "cke_combination")).Checked = true;
                        // Declared null first so that the lambda can call itself; it lists each
                        // node before its children, in a depth-first walk of the whole tree.
                        Func<TreeNodeCollection, IEnumerable<TreeNode>> nodes = null;
                        nodes = c => c.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(nodes(n.Nodes)));
                        // First throws InvalidOperationException when no node has this text; when
                        // two nodes share it, the first in that walk is checked.
                        nodes(((TreeView)Get(select, "Trv_CodeList")).Nodes).First(n => n.Text == BlockToPick).Checked = true;
                        // Runs the right-hand selector's AddCodeAll, the >> of the comment above,
                        // before the dialog's OK is posted.
                        Call(Get(select, "uCodeRightSelect1"), "AddCodeAll", null, EventArgs.Empty);
                        Form dialog = f;
                        f.BeginInvoke((Action)(() => Call(dialog, "Btn_ok_Click", null, EventArgs.Empty)));
                        continue;
                    }
                    // The dialog form itself is not a FileDialog; its owner field leads back to
                    // the SaveFileDialog or OpenFileDialog that opened it.
                    if (f.GetType().Name == "DialogForm" && FileToType != null && answered.Add(f))
                    {
                        // Mono's file dialog opens at the last folder of ~/.mono/mwf_config, or at a virtual Desktop where
                        // Save does nothing: it goes to the file's folder first
                        FileDialog dialog = (FileDialog)Get(f, "owner");
                        // The fields are read through typeof(FileDialog) because they are declared
                        // there, which the runtime types SaveFileDialog and OpenFileDialog would
                        // not expose as private members.
                        Func<string, object> field = name => typeof(FileDialog).GetField(name, Any).GetValue(dialog);
                        object view = field("mwfFileView");
                        // The overload is chosen by its parameter types, object and string, with a
                        // null first argument.
                        view.GetType().GetMethod("ChangeDirectory", new[] { typeof(object), typeof(string) }).Invoke(view, new object[] { null, Path.GetDirectoryName(FileToType) });
                        ((ComboBox)field("fileNameComboBox")).Text = Path.GetFileName(FileToType);
                        Button open = (Button)field("openSaveButton");
                        // Posting the click lets the tick end before the dialog closes and before
                        // the caller's code runs on.
                        f.BeginInvoke((Action)(() => open.PerformClick()));
                        continue;
                    }
                    // When that field is missing, the form's caption is recorded instead.
                    FieldInfo text = f.GetType().GetField("msgbox_text", Any); // Mono's MessageBoxForm draws its text
                    Messages.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    // Setting DialogResult on a modal form ends it with that result, so a
                    // yes-or-no question returns OK; Close ends it with Cancel.
                    if (confirm) f.DialogResult = DialogResult.OK; else f.Close();
                }
            };
            timer.Start();
            // The timer is stopped even when the job throws, so later code runs with no dialogs
            // answered; a dialog still open when the job returns is left open.
            try { return job(); } finally { timer.Stop(); }
        }

        /// <summary>Logs in, opens the main window and the custom query of its menu: the MDI child's type.</summary>
        public string Open(string user, string caption)
        {
            if (main == null)
            {
                // The password is fixed for every test user, so only the login name varies from
                // test to test.
                new InClient().Login(new FrmLogin(), user, "demo");
                main = new FrmMain();
                main.Show();
                // Lets the main window finish loading before its tool strips are searched.
                Application.DoEvents();
            }
            // Only tool strips that are direct children of the control are searched.
            Func<Control, IEnumerable<ToolStripItem>> items = c => c.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>());
            Func<ToolStripItem, IEnumerable<ToolStripItem>> all = null;
            // Lists an item, then its drop-down items recursively, so a caption nested in any
            // submenu is found.
            all = i => new[] { i }.Concat(i is ToolStripDropDownItem ? ((ToolStripDropDownItem)i).DropDownItems.Cast<ToolStripItem>().SelectMany(all) : new ToolStripItem[0]);
            this.caption = caption;
            // First throws when no item has this caption; PerformClick raises the item's Click as
            // a user's click would.
            items(main).SelectMany(all).First(i => i.Text == caption).PerformClick();
            // SingleOrDefault gives null when no custom-query child is open, and throws when two
            // are.
            ui = main.MdiChildren.OfType<CustomQueryMainUINew>().SingleOrDefault();
            // The type names of all MDI children, joined by commas; Run checks that the
            // custom-query window is among them.
            return string.Join(",", main.MdiChildren.Select(f => f.GetType().Name));
        }

        /// <summary>The codes as the code dialog hands them on (a view of CODE, TITLE).</summary>
        public void AddCodes(params string[] codes)
        {
            // The table is shaped as the code dialog's result: AddCodes("000001", "600000") gives
            // rows (000001, 000001) and (600000, 600000), each code doubling as its own title.
            DataTable table = new DataTable();
            table.Columns.Add("CODE");
            table.Columns.Add("TITLE");
            foreach (string code in codes) table.Rows.Add(code, code);
            Call(ui, "AddCodesToGrid", table);
        }

        /// <summary>Double-clicks the indicator nodes of these titles: each condition row's id, name and parameter text.</summary>
        public string[] AddIndicators(params string[] titles)
        {
            // The selector keeps its chosen node in SelNode, and the window's double-click handler
            // takes no arguments, so the node is set on the selector before each call.
            object select = Get(ui, "ucIndicatorsSelectNew1");
            TreeView tree = (TreeView)Get(select, "trv_IndicatorsNew");
            Func<TreeNodeCollection, IEnumerable<TreeNode>> nodes = null;
            nodes = c => c.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(nodes(n.Nodes)));
            // Titles are added in the given order, and a title given twice is added twice, as the
            // tests do with 收盘价 to get #2 and #3.
            foreach (string title in titles)
            {
                select.GetType().GetProperty("SelNode").SetValue(select, nodes(tree.Nodes).First(n => n.Text == title));
                Call(ui, "ucIndicatorsSelectNew1_OnNodeMouseDoubleClickEvent");
            }
            return Conditions();
        }

        /// <summary>
        /// Reads the static condition table, so it sees whichever window last filled it. Each row
        /// becomes id|name|parameter|operator|data; a row with no operator or value yet ends in
        /// "||".
        /// </summary>
        public string[] Conditions()
        {
            return CustomQueryMainUINew.m_GetIndicatorsData.Rows.Cast<DataRow>()
                .Select(r => r["gc_id"] + "|" + r["gc_name"] + "|" + r["gc_parameter"] + "|" + r["gc_operator"] + "|" + r["gc_data"]).ToArray();
        }

        /// <summary>The trade-year key (key type 10, made with this flag) of a parameter set to 2020 before, loaded in a
        /// window; the range 2018 to 2019 picked; the single year picked again: the rows it records each time (value, time
        /// type, flag).</summary>
        public string[] TradeYearKey(int flag)
        {
            // The key table is replaced with a fresh template holding one key of type 10 valued
            // 2020, so the control loads from this row and not from any earlier window.
            UCConditionList._dtKeysType = UCCustomMakeTable.MakeParameterTemp();
            UCConditionList._dtKeysType.Rows.Add("#1", "年度", "YEAR", "", "10", "0", "0", "0", "1", 0, "YEAR", "", 1, "2020", "", "1");
            // Emptied so that only the rows this control records are read back.
            UCParameterSet._dtSelectDate = UCCustomMakeTable.MakeParameterTemp();
            UCParaTradeYearKeys key = new UCParaTradeYearKeys(flag) { _strNewTile = "2020" };
            key.arrShoworder.Add(0);
            // Each call reads the table afresh as value,time type,flag joined by semicolons; with
            // flag 1, the test expects "2020,0,1", then "2018,1,1;2019,1,1", then "2020,0,1".
            Func<string> rows = () => string.Join(";", UCParameterSet._dtSelectDate.Rows.Cast<DataRow>().Select(r => r["gc_ParamValue"] + "," + r["gc_TimeType"] + "," + r["gc_flag"]));
            // A plain form hosts the control so that its load runs on Show; disposing the form at
            // the end of the using also disposes the control.
            using (Form form = new Form())
            {
                form.Controls.Add(key);
                form.Show();
                Application.DoEvents();
                // Read after DoEvents, once the control has loaded and recorded its first row.
                string loaded = rows();
                ((RadioGroup)Get(key, "rBtn_Intev")).SelectedIndex = 0;
                ((ComboBoxEdit)Get(key, "comboBox_YearStart")).EditValue = "2018";
                ((ComboBoxEdit)Get(key, "comboBox_YearEnd")).EditValue = "2019";
                // Read after the range radio and both combo boxes are set, so the two years of the
                // range are recorded.
                string range = rows();
                ((RadioGroup)Get(key, "rBtn_YearPoint")).SelectedIndex = 0;
                // The third read runs after the single-year radio is chosen, since array elements
                // are evaluated in order.
                return new[] { loaded, range, rows() };
            }
        }

        /// <summary>Picks the operator of a row in its drop-down and types its value, as the condition grid's editors do.</summary>
        public void SetCondition(int row, string op, string value)
        {
            object list = Get(ui, "ucConditionList1");
            // The list's handlers act on the row named by _inGetRow, so it is set before either
            // handler runs.
            list.GetType().GetField("_inGetRow", Any).SetValue(list, row);
            // A new combo box holding only this operator, selected, is passed as the sender in
            // place of the grid's own editor.
            ComboBoxEdit combo = new ComboBoxEdit();
            combo.Properties.Items.Add(op);
            combo.SelectedIndex = 0;
            Call(list, "repositoryItemComboBox1_SelectedValueChanged", combo, EventArgs.Empty);
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)list.GetType().GetProperty("GridViewConditionObject").GetValue(list);
            // The row is focused and selected before the text handler runs, so the value goes to
            // the same row as the operator.
            view.FocusedRowHandle = row;
            view.SelectRow(row);
            Call(list, "repositoryItemTextEdit1_EditValueChanged", new TextEdit { Text = value }, EventArgs.Empty);
            // The handler is handed a separate TextEdit, so the grid cell is written here as well.
            view.GetDataRow(row)["gc_data"] = value; // the cell's own binding
        }

        /// <summary>The syntax check of the condition expression: its answer, the messages shown and the text selected.</summary>
        public string Check(string expression)
        {
            object list = Get(ui, "ucConditionList1");
            // The expression is set through the list's property in place of typing it into the
            // text box.
            list.GetType().GetProperty("ConditionExp").SetValue(list, expression);
            Messages.Clear();
            // Run under Dismissing because a failing check shows a message box, which is closed
            // and recorded.
            bool ok = Dismissing(() => (bool)Call(list, "CheckSyntax"));
            TextBox text = (TextBox)Get(list, "txtConditionExp");
            // For "#1 and (#2" the test expects "False|发生错误: 缺少右括号|8,2": the answer, the messages,
            // and the start and length of the text selected in the box.
            return ok + "|" + string.Join(";", Messages) + "|" + text.SelectionStart + "," + text.SelectionLength;
        }

        /// <summary>The lexical rules that ship beside the client, removed.</summary>
        public void RemoveLexicalRules()
        {
            // The base directory of the client's domain is the client folder, so this removes the
            // rules file that the client uses.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LexicalAnalyzer.xml"));
        }

        /// <summary>提取: the rows shown, one per code, with the columns of the result.</summary>
        public string[] Extract()
        {
            Messages.Clear();
            Dismissing(() =>
            {
                // Cleared first, so the loop below can tell when a new result table has been set.
                ui.GetType().GetField("m_GetDataShowDataTB", Any).SetValue(ui, null);
                Call(ui, "menu_tool_distilldata_ItemClick", null, null);
                // Polls at most 300 times with 50 ms sleeps, about 15 seconds, pumping messages so
                // the extraction and its dialogs can run.
                for (int i = 0; i < 300 && Get(ui, "m_GetDataShowDataTB") == null; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                Application.DoEvents();
                return 0;
            });
            DataTable shown = (DataTable)Get(ui, "m_GetDataShowDataTB");
            // With no table after the wait, the messages shown are returned in place of the rows.
            if (shown == null) return Messages.ToArray();
            // The first line holds the column names, then one line per row; decimals drop trailing
            // zeros, up to four places, so 14.0100 reads 14.01.
            return new[] { string.Join("|", shown.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) }
                .Concat(shown.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(v => v is decimal ? ((decimal)v).ToString("0.####") : v.ToString())))).ToArray();
        }

        /// <summary>自定义指标: a new indicator of 2 decimals; double-clicks on the two fields list them as its items #1, #2;
        /// their key parameters set to a constant in 参数设置; the expression ("#1 + #2" unless given) is checked and saved: the
        /// items (one of a custom indicator with its Field) and the messages shown.</summary>
        public string[] SaveCustomIndicator(string name, string first, string second, string constant, string expression = "#1 + #2")
        {
            // Stays set after this call; a later ParameterSetting dialog is answered with it too.
            ConstantToType = constant;
            return Dismissing(() =>
            {
                List<string> answers = new List<string>();
                // The whole session runs inside Dismissing, so the parameter dialog and every
                // message are answered while the indicator window stays open.
                using (var form = new GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicators.CustomIndicators(ui, 1))
                {
                    form.Show();
                    Application.DoEvents();
                    TreeView custom = (TreeView)Get(form, "CustomTreeView");
                    // The first root node is selected before barButtonItem7 runs, so the new
                    // indicator is placed under it.
                    custom.SelectedNode = custom.Nodes[0];
                    Call(form, "barButtonItem7_ItemClick", null, null);
                    ((Control)Get(form, "TBCustomName")).Text = name;
                    ((SpinEdit)Get(form, "Digit")).EditValue = 2;
                    object fields = Get(form, "ucOverrideTreeView1");
                    TreeView fieldTree = (TreeView)Get(fields, "trv_IndicatorsNew");
                    Func<TreeNodeCollection, IEnumerable<TreeNode>> nodes = null;
                    nodes = c => c.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(nodes(n.Nodes)));
                    fields.GetType().GetProperty("SelNode").SetValue(fields, nodes(fieldTree.Nodes).First(n => n.Text == first));
                    Call(form, "ucOverrideTreeView1_OnNodeMouseDoubleClickEvent");
                    // The window's AddSymbol runs with the + button as its sender, between the two
                    // fields.
                    Call(form, "AddSymbol", Get(form, "SipButoonAdd"), EventArgs.Empty);
                    fields.GetType().GetProperty("SelNode").SetValue(fields, nodes(fieldTree.Nodes).First(n => n.Text == second));
                    Call(form, "ucOverrideTreeView1_OnNodeMouseDoubleClickEvent");
                    object grid = Get(form, "userDataGrid1");
                    DataView rows = (DataView)((DevExpress.XtraGrid.Views.Grid.GridView)grid.GetType().GetProperty("GridViewataObject").GetValue(grid)).DataSource;
                    // Each item becomes number|name; when its ninth column is not empty, its
                    // eighth is added. For the composite indicator, the test expects
                    // "#1|EPS加收盘价|~EPS_0~ + ~CLSPRC_0~".
                    answers.AddRange(rows.Cast<DataRowView>().Select(r => r[1] + "|" + r[2] + (r[8].ToString() == "" ? "" : "|" + r[7])));
                    ((Control)Get(form, "MeExpression")).Text = expression; // typed (a double-click on a row inserts its number at the caret)
                    // Cleared here, so only the messages from the parameters, check and save are
                    // returned.
                    Messages.Clear();
                    // Opens the parameter dialog, which the ParameterSetting branch of Dismissing
                    // fills with ConstantToType.
                    Call(form, "ButtonParaters_Click", null, EventArgs.Empty);
                    Call(form, "ButtonAnalyzer_Click", null, EventArgs.Empty);
                    // The check runs before the save; the test expects "语法检测成功！;保存成功！" from the
                    // two.
                    Call(form, "ButtonSave_Click", null, EventArgs.Empty);
                    answers.Add(string.Join(";", Messages));
                }
                return answers.ToArray();
            });
        }

        /// <summary>The window closed and opened again from the menu; the custom indicator of this name double-clicked in the
        /// tree's 自定义指标 root: the conditions.</summary>
        public string[] ReopenAndAddCustomIndicator(string name)
        {
            // Closing the window and calling Open again builds a new window, which loads the
            // indicators the client saved.
            ui.Close();
            Application.DoEvents();
            // The user is null because main already exists, so no login runs.
            Open(null, caption);
            return AddIndicators(name);
        }

        /// <summary>导出指标 of the custom indicator of this name to a file; the client's indicator files removed (a client
        /// laid out afresh) and the window opened again; 导入指标 of the file on the tree's root, the imported indicator
        /// clicked, its expression typed as "#2 + #1" and saved; then used as in ReopenAndAddCustomIndicator: the conditions.</summary>
        public string[] ExportImportAndAddCustomIndicator(string name)
        {
            // A unique name in the temp folder, deleted once it has been imported.
            string file = Path.Combine(Path.GetTempPath(), "cqnew-export-" + Guid.NewGuid().ToString("N") + ".xml");
            Func<TreeNodeCollection, IEnumerable<TreeNode>> nodes = null;
            nodes = c => c.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(nodes(n.Nodes)));
            // One action covers both directions: false exports the named indicator, true imports
            // the file on the root, then edits and saves the imported indicator.
            Action<bool> act = import => Dismissing(() =>
            {
                using (var form = new GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicators.CustomIndicators(ui, 1))
                {
                    form.Show();
                    Application.DoEvents();
                    TreeView custom = (TreeView)Get(form, "CustomTreeView");
                    // Export works on the named node; import works on the first root.
                    custom.SelectedNode = import ? custom.Nodes[0] : nodes(custom.Nodes).First(n => n.Text == name);
                    Call(form, import ? "ImportCustomIndicators" : "ExportCustomIndicators", file);
                    // The export path ends here, before the edit steps.
                    if (!import) return 0;
                    custom.SelectedNode = nodes(custom.Nodes).First(n => n.Text == name);
                    // A left click on the imported node loads it into the editor before its
                    // expression is replaced.
                    Call(form, "CustomTreeView_NodeMouseClick", custom, new TreeNodeMouseClickEventArgs(custom.SelectedNode, MouseButtons.Left, 1, 0, 0));
                    ((Control)Get(form, "MeExpression")).Text = "#2 + #1";
                    Call(form, "ButtonAnalyzer_Click", null, EventArgs.Empty);
                    Call(form, "ButtonSave_Click", null, EventArgs.Empty);
                }
                return 0;
            });
            act(false);
            // Removing both indicator files means the reopened window starts with no custom
            // indicators, so the import alone must bring the indicator back.
            foreach (string data in new[] { "CustomIndicatorsData.xml", "CustomIndicatorsList.xml" })
                File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, data));
            ui.Close();
            Application.DoEvents();
            Open(null, caption);
            act(true);
            File.Delete(file);
            // Reopens once more and adds the indicator, so the saved edit is read from disk.
            return ReopenAndAddCustomIndicator(name);
        }

        /// <summary>导入指标 of a file of this text on the tree's root: the messages shown.</summary>
        public string ImportIndicators(string xml)
        {
            string file = Path.Combine(Path.GetTempPath(), "cqnew-import-" + Guid.NewGuid().ToString("N") + ".xml");
            // The given text is written as is, so malformed data reaches the import unchanged; the
            // test expects "数据无效！".
            File.WriteAllText(file, xml);
            Messages.Clear();
            Dismissing(() =>
            {
                using (var form = new GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicators.CustomIndicators(ui, 1))
                {
                    form.Show();
                    Application.DoEvents();
                    TreeView custom = (TreeView)Get(form, "CustomTreeView");
                    custom.SelectedNode = custom.Nodes[0];
                    Call(form, "ImportCustomIndicators", file);
                }
                return 0;
            });
            File.Delete(file);
            // The messages joined by semicolons, empty when none were shown.
            return string.Join(";", Messages);
        }

        /// <summary>保存方案 under a name typed into its name dialog; the window closed and opened again from the menu; the
        /// project clicked in 我的方案: the conditions, the expression and the codes before and after; 保存方案 again: the
        /// projects in 我的方案.</summary>
        public string[] SaveAndOpenProject(string name)
        {
            // State is conditions, then expression, then the first column of the code grid, joined
            // by |; a window with none of these gives "||".
            Func<string> state = () =>
            {
                object list = Get(ui, "ucConditionList1");
                DataTable codes = (DataTable)((GTA.ZENVOVEL.UI.UClientUI.Common.UCGridControl)Get(ui, "ucGridControl_code")).DataSource;
                return string.Join(";", Conditions()) + "|" + list.GetType().GetProperty("ConditionExp").GetValue(list) + "|"
                    + (codes == null ? "" : string.Join(",", codes.Rows.Cast<DataRow>().Select(r => r[0])));
            };
            string before = state();
            // The save menu opens the name dialog, which Dismissing fills with this name.
            NameToType = name;
            Dismissing(() => Call(ui, "menu_tool_saveasproject_ItemClick", null, null));
            ui.Close();
            Application.DoEvents();
            Open(null, caption);
            // Read right after reopening, before any project is opened; the test expects "||".
            string empty = state();
            TreeView projects = (TreeView)Get(ui, "MyProjectTreeView");
            Func<TreeNodeCollection, IEnumerable<TreeNode>> nodes = null;
            nodes = c => c.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(nodes(n.Nodes)));
            // The project is found anywhere in the tree by its text; First throws when it is
            // missing.
            TreeNode node = nodes(projects.Nodes).First(n => n.Text == name);
            Dismissing(() => Call(ui, "MyProjectTreeView_NodeMouseClick", projects, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0)));
            string opened = state();
            // Saved again right after opening; the test expects one project, saved over itself.
            Dismissing(() => Call(ui, "menu_tool_saveasproject_ItemClick", null, null));
            // Lists the children of the first root node only.
            return new[] { before, empty, opened, string.Join(",", projects.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text)) };
        }

        /// <summary>方案另存为 under a name; renamed in 我的方案 (重命名方案, the label typed), exported to a file, deleted, the
        /// window reopened, the file imported into 我的方案 and its project clicked: the list before and after, the projects
        /// after deleting and after importing, and the messages shown.</summary>
        public string[] ProjectRoundTrip(string name, string newName)
        {
            // A unique name in the temp folder, which is still there after the client folder is
            // gone.
            string file = Path.Combine(Path.GetTempPath(), "cqnew-" + Guid.NewGuid().ToString("N") + ".xml"); // a folder that stays
            Func<string> state = () => string.Join(";", Conditions()) + "|" + Get(ui, "ucConditionList1").GetType().GetProperty("ConditionExp").GetValue(Get(ui, "ucConditionList1"));
            Func<TreeView> projects = () => (TreeView)Get(ui, "MyProjectTreeView");
            Func<string> names = () => string.Join(",", projects().Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            // The lambda's caption parameter hides the field of the same name inside the lambda
            // only; the Open below still uses the field.
            Action<string, string> menu = (project, caption) => // the item of the project's right-click menu
            {
                // A null project means the root node itself, as for 导入方案.
                TreeNode node = project == null ? projects().Nodes[0] : projects().Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == project);
                Call(ui, "MyProjectAddMenu", node);
                // MyProjectAddMenu fills the popup for the node; the item is found by its caption,
                // and First throws when it is missing.
                BarItem item = ((PopupMenu)Get(ui, "popupMenuBlock")).ItemLinks.Cast<BarItemLink>().Select(l => l.Item).First(i => i.Caption == caption);
                // PerformClick is reached by reflection with one null argument and runs under its
                // own Dismissing.
                Dismissing(() => typeof(BarItem).GetMethod("PerformClick", Any).Invoke(item, new object[] { null }));
            };
            string before = state();
            NameToType = name;
            Messages.Clear();
            Dismissing(() => Call(ui, "barButtonItem4_ItemClick", null, null));
            menu(name, "重命名方案");
            // The label editor shows up as a TextBox child of the tree while 重命名方案 is editing.
            projects().Controls.OfType<TextBox>().First().Text = newName;
            // EndEdit(false) commits the typed label; it is called on the first child, which is
            // the only project here.
            projects().Nodes[0].Nodes[0].EndEdit(false);
            // Set before export, so the save dialog goes to this path; the import dialog later
            // reads from the same path.
            FileToType = file;
            menu(newName, "导出方案");
            // The delete asks to confirm, so other forms are ended with OK for that step only.
            confirm = true;
            menu(newName, "删除方案");
            confirm = false;
            ui.Close();
            Application.DoEvents();
            Open(null, caption);
            string deleted = names();
            menu(null, "导入方案");
            // The first child is taken as the imported project, since the delete left the list
            // empty.
            TreeNode imported = projects().Nodes[0].Nodes.Cast<TreeNode>().First();
            Dismissing(() => Call(ui, "MyProjectTreeView_NodeMouseClick", projects(), new TreeNodeMouseClickEventArgs(imported, MouseButtons.Left, 1, 0, 0)));
            File.Delete(file);
            // before, after delete, after import, the state after clicking it, and the messages;
            // the test expects "", "方案二", the first state, and "导出成功！;确认是否删除？".
            return new[] { before, deleted, names(), state(), string.Join(";", Messages) };
        }

        /// <summary>保存为板块 under a typed name, twice: the blocks and their codes read back from the block file, and the
        /// messages shown.</summary>
        public string[] SaveBlock(string name)
        {
            NameToType = name;
            Messages.Clear();
            // Saved twice under the same name; the test expects the second save to show
            // "已存在同名的板块！".
            Dismissing(() => Call(ui, "Bt_SaveAsBlock_Click", null, EventArgs.Empty));
            Dismissing(() => Call(ui, "Bt_SaveAsBlock_Click", null, EventArgs.Empty));
            DataSet blocks = (DataSet)Call(ui, "ReadCustomBlockInfo");
            // The first two tables of the block file, each row as its first two columns. With one
            // block, the test expects "0,板块一" and then "0,000001;0,600000".
            return blocks.Tables.Cast<DataTable>().Take(2).Select(t => string.Join(";", t.Rows.Cast<DataRow>().Select(r => r[0] + "," + r[1])))
                .Concat(Messages).ToArray();
        }

        /// <summary>
        /// Returns grid visible|headers visible|each visible column's header in display order, with
        /// line breaks shown as "/", for example 每股收益/[会计期间：最新一期(MRQ)]/[单位：元].
        /// </summary>
        private static string Headers(DataGridView grid)
        {
            return grid.Visible + "|" + grid.ColumnHeadersVisible + "|" + string.Join("|", grid.Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText.Replace("\n", "/")));
        }

        /// <summary>数据面板 clicked in the toolbar: its four templates (each open to a choice); 复合模板一 clicked: the
        /// composite board's headers; 返回普通面板: the plain board's.</summary>
        public string[] DataBoard()
        {
            // Only top-level items of the main window's tool strips are searched here.
            main.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == "数据面板").PerformClick();
            // Single throws unless exactly one template picker is open.
            var pic = Application.OpenForms.OfType<GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicators.UserControls.ElidePic>().Single();
            // The Tag of each of the four template pictures; the test expects each to be True.
            string pictures = string.Join(",", new[] { pic.pictureEdit1, pic.pictureEdit2, pic.pictureEdit3, pic.pictureEdit4 }.Select(p => p.Tag));
            // The second picture is the one the summary calls 复合模板一; its click builds the
            // composite board that is read next.
            Call(pic, "pictureEdit_Click", pic.pictureEdit2, EventArgs.Empty);
            string board = Headers((DataGridView)Get(ui, "ucGridControl_complex"));
            Call(ui, "menu_tool_returncommonboard_ItemClick", null, null);
            // Read after 返回普通面板, from the grid inside the code grid control.
            return new[] { pictures, board, Headers(((GTA.ZENVOVEL.UI.UClientUI.Common.UCGridControl)Get(ui, "ucGridControl_code")).DataGridView.GridControl) };
        }

        /// <summary>The last code's values emptied, then 删除空记录: the codes left.</summary>
        public string DeleteVoidRows()
        {
            // Needs a result table set by Extract; it is the table the window shows, so changes
            // here reach the window.
            DataTable shown = (DataTable)Get(ui, "m_GetDataShowDataTB");
            // Every column from the third on is emptied in the last row, keeping code and title;
            // with 000001 and 600000, 600000 is emptied.
            foreach (DataColumn c in shown.Columns) if (c.Ordinal > 1) shown.Rows[shown.Rows.Count - 1][c] = DBNull.Value;
            Call(ui, "menu_tool_deletevoidrecords_ItemClick", null, null);
            // The first column of the rows left after 删除空记录; the test expects only 000001.
            return string.Join(",", shown.Rows.Cast<DataRow>().Select(r => r[0]));
        }

        /// <summary>隐藏参数, then 显示参数: the plain board's headers each time.</summary>
        public string[] HideParameters()
        {
            DataGridView grid = ((GTA.ZENVOVEL.UI.UClientUI.Common.UCGridControl)Get(ui, "ucGridControl_code")).DataGridView.GridControl;
            // The first call hides the parameter lines of each header; the second shows them
            // again.
            Call(ui, "menu_tool_hidpara_ItemClick", null, null);
            string hidden = Headers(grid);
            int height = grid.ColumnHeadersHeight;
            Call(ui, "menu_tool_hidpara_ItemClick", null, null);
            // "lower" means the header row grew taller once the parameters were shown again.
            return new[] { hidden, height < grid.ColumnHeadersHeight ? "lower" : "as high", Headers(grid) };
        }

        /// <summary>The window closed and opened again from the menu; 选择代码, and in its dialog the block of this name
        /// picked under 自定义板块: the codes of the window's code grid.</summary>
        public string PickBlockAgain(string name)
        {
            ui.Close();
            Application.DoEvents();
            // The new window comes with an empty code grid, so the codes read back must come from
            // the picked block.
            Open(null, caption);
            // Set before the click, so the code dialog's tree node is checked by this name.
            BlockToPick = name;
            Dismissing(() => Call(ui, "btn_SelectCodeNew_Click", null, EventArgs.Empty));
            DataTable codes = (DataTable)((GTA.ZENVOVEL.UI.UClientUI.Common.UCGridControl)Get(ui, "ucGridControl_code")).DataSource;
            // Code and title of each row; the test expects the real titles, such as 000001|平安银行,
            // and not the codes typed in.
            return codes == null ? "" : string.Join(",", codes.Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]));
        }

        /// <summary>
        /// Run calls this in a finally, so the main window is disposed even when the job throws.
        /// </summary>
        public void Close()
        {
            main.Dispose();
        }

        /// <summary>计算统计 (count, mean, median, standard deviation of the first number column) and 画图统计 with the sum
        /// per category (the bars) of the extracted rows, as the window's menu items run them.</summary>
        public string Statistics()
        {
            // The two menu handlers are passed as actions for InStatistics to run.
            return InStatistics.CalculateAndDraw(() => Call(ui, "menu_QCalt_Item_ItemClick", null, null), () => Call(ui, "menu_QDrawing_Item_ItemClick", null, null));
        }
    }

    /// <summary>
    /// The new custom-query window (CustomQueryMainUINew, edition 19) against the stand-in server, in a client laid out by
    /// stubs/Server/layout-client.sh; the test's own user has bought the stock database for 2025 (its own purchase row).
    /// </summary>
    public class CustomQueryNewTests : IClassFixture<StubServerFixture>
    {
        /// <summary>
        /// The menu caption comes from the client's own resources, so the test looks for the same
        /// text the client shows.
        /// </summary>
        private static readonly ResourceManager Resources = new ResourceManager("GTA.ZENVOVEL.UI.UClientUI.Properties.Resources", typeof(FrmLogin).Assembly);
        private readonly string port;

        public CustomQueryNewTests(StubServerFixture server)
        {
            // Only the port of the fixture's address is kept; it is handed to the layout script.
            port = new Uri(server.BaseUrl).Port.ToString();
        }

        private static object Sql(string sql, int cid)
        {
            Database db = DatabaseFactory.CreateDatabase("ZenvovelData");
            var cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "C", DbType.Int32, cid);
            return db.ExecuteScalar(cmd);
        }

        private T Run<T>(Func<InCustomQueryNew, T> job)
        {
            // Three folders above the output folder, where stubs/Server/layout-client.sh is looked
            // for.
            string main = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../.."));
            string root = Path.Combine(Path.GetTempPath(), "gta-cqnew-test-" + Guid.NewGuid().ToString("N"));
            // The trailing slash matters: file names are appended to it by plain concatenation
            // below.
            string bin = Path.Combine(root, "GTA/Client") + "/";
            // The script is given the root, the server's port and two fixed arguments; WaitForExit
            // below blocks until it ends.
            Process layout = Process.Start(new ProcessStartInfo("bash", string.Format("\"{0}\" \"{1}\" {2} 1.0.2 19", Path.Combine(main, "stubs/Server/layout-client.sh"), root, port)) { UseShellExecute = false });
            layout.WaitForExit();
            Assert.Equal(0, layout.ExitCode);
            // Copying the test assembly into the client folder lets the new domain, whose base is
            // that folder, load InCustomQueryNew.
            File.Copy(typeof(InCustomQueryNew).Assembly.Location, bin + Path.GetFileName(typeof(InCustomQueryNew).Assembly.Location));
            // Random.Next excludes its upper bound, so the id runs from 100000 to int.MaxValue -
            // 1; the login name is "cq" plus this id.
            int cid = new Random().Next(100000, int.MaxValue);
            Sql("INSERT INTO TSM_CLIENTCUSTOMER (CCID, CLOGIN, CPWD, CNAME, SERVERID) VALUES (@C, CONCAT('cq', @C), '3345A578AB6869F76EA3CFAEFC55C4CB', 'cq', 1)", cid);
            // Database 1 bought for 2025, so indicator queries for 2025 find data.
            Sql("INSERT INTO TBCUSTOMERDATA (CID, DBID, BTIME, ETIME, STARTTIME, ENDTIME) VALUES (@C, 1, '2025-01-01', '2025-12-31', '2025-01-01', '2030-12-31')", cid);
            // The client's own exe config becomes the domain's configuration, so client code reads
            // its own settings there.
            AppDomain domain = AppDomain.CreateDomain("client", null, new AppDomainSetup { ApplicationBase = bin, ConfigurationFile = bin + "GTA.ZENVOVEL.UI.UClientUI.exe.config" });
            try
            {
                // The object lives in the client domain, and the returned proxy forwards each call
                // to it; results such as string arrays are copied back.
                InCustomQueryNew client = (InCustomQueryNew)domain.CreateInstanceAndUnwrap(typeof(InCustomQueryNew).Assembly.FullName, typeof(InCustomQueryNew).FullName);
                // Fails the test unless the menu item opened the custom-query window.
                Assert.Contains("CustomQueryMainUINew", client.Open("cq" + cid, Resources.GetString("Menu_StockCustomQuery")));
                try { return job(client); } finally { client.Close(); }
            }
            finally
            {
                // The domain is unloaded before the rows and the folder are removed.
                AppDomain.Unload(domain);
                Sql("DELETE FROM TBCUSTOMERDATA WHERE CID=@C", cid);
                Sql("DELETE FROM TSM_CLIENTCUSTOMER WHERE CCID=@C", cid);
                // Removes the client folder recursively.
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void Conditions_FromTheIndicatorTreeWithTheirKeyParameters()
        {
            string[] year = null;
            string single = null;
            // The trade-year results leave the lambda through captured locals, while the lambda
            // returns the conditions.
            string[] rows = Run(c => { string[] added = c.AddIndicators("每股收益", "收盘价"); year = c.TradeYearKey(1); single = c.TradeYearKey(0)[0]; return added; });
            Assert.Equal(new[] { "#1|每股收益|会计期间：最新一期(MRQ)||", "#2|收盘价|交易日期：" + DateTime.Today.ToString("yyyy-MM-dd") + "||" }, rows);
            Assert.Equal(new[] { "2020,0,1", "2018,1,1;2019,1,1", "2020,0,1" }, year);
            // Only the loaded value of the control made with flag 0 is kept.
            Assert.Equal("2020,0,0", single); // made with flag 0 (the single year alone)
        }

        [Fact]
        public void ConditionExpression_PassesTheCheckOrIsRefusedAtItsFault()
        {
            string[] answers = Run(c =>
            {
                c.AddIndicators("每股收益", "收盘价", "收盘价");
                c.SetCondition(0, ">", "1");
                c.SetCondition(1, ">", "11");
                c.SetCondition(2, "<", "10.3");
                // The third slot is filled after the rules file has been removed.
                string[] checks = { c.Check("#1 and (#2 or not #3)"), c.Check("#1 and (#2"), null };
                c.RemoveLexicalRules();
                checks[2] = c.Check("#1 and (#2 or not #3)");
                return checks;
            });
            Assert.Equal(new[] { "True||0,0", "False|发生错误: 缺少右括号|8,2" }, answers.Take(2));
            // Only the start is compared, since the message continues with the file's path.
            Assert.StartsWith("False|发生错误: 找不到词法规则文件：", answers[2]);
        }

        [Fact]
        public void CustomIndicator_SavedThenUsedInTheReopenedWindowGivesTheSumPerCode()
        {
            // The elements are evaluated in order, so each step runs after the one above it;
            // NoAnswer turns a void call into an empty array so the indexes still line up.
            string[][] answers = Run(c => new[]
            {
                c.SaveCustomIndicator("EPS加收盘价", "每股收益", "收盘价", "2025-12-31"),
                c.ReopenAndAddCustomIndicator("EPS加收盘价"),
                NoAnswer(() => c.AddCodes("000001", "600000")),
                c.Extract(),
                c.SaveCustomIndicator("两组括号", "每股收益", "收盘价", "2025-12-31", "(#1 + #2) * (#2 - #1)"),
                c.SaveCustomIndicator("复合", "EPS加收盘价", "收盘价", "2025-12-31")
            });
            // The third indicator is built on the first, so its first item carries the first
            // indicator's expression.
            Assert.Equal(new[] { "#1|EPS加收盘价|~EPS_0~ + ~CLSPRC_0~", "#2|收盘价", "语法检测成功！;保存成功！" }, answers[5]);
            Assert.Equal(new[] { "#1|每股收益", "#2|收盘价", "语法检测成功！;保存成功！" }, answers[0]);
            Assert.Equal("语法检测成功！;保存成功！", answers[4][2]);
            Assert.Equal(new[] { "#1|EPS加收盘价|||" }, answers[1]);
            // Each sum is EPS plus close: 2.31 + 11.7 = 14.01 and 1.84 + 10.2 = 12.04.
            Assert.Equal(new[] { "STKCD|TITLE|CLSPRC_0_1|EPS_0_1|EPS加收盘价_1", "000001|000001|11.7|2.31|14.01", "600000|600000|10.2|1.84|12.04" }, answers[3]);
        }

        [Fact]
        public void CustomIndicator_ExportedImportedIntoAFreshClientAndEditedGivesTheSumPerCode()
        {
            string[][] answers = Run(c => new[]
            {
                c.SaveCustomIndicator("EPS加收盘价", "每股收益", "收盘价", "2025-12-31"),
                c.ExportImportAndAddCustomIndicator("EPS加收盘价"),
                NoAnswer(() => c.AddCodes("000001", "600000")),
                c.Extract(),
                new[] { c.ImportIndicators("<NewDataSet><Other><A>1</A></Other></NewDataSet>") }
            });
            // The malformed import must report invalid data.
            Assert.Equal(new[] { "数据无效！" }, answers[4]);
            Assert.Equal(new[] { "#1|EPS加收盘价|||" }, answers[1]);
            Assert.Equal(new[] { "STKCD|TITLE|CLSPRC_0_1|EPS_0_1|EPS加收盘价_1", "000001|000001|11.7|2.31|14.01", "600000|600000|10.2|1.84|12.04" }, answers[3]);
        }

        /// <summary>
        /// Runs a call that returns nothing and stands in an empty array for its result.
        /// </summary>
        private static string[] NoAnswer(Action job)
        {
            job();
            return new string[0];
        }

        [Fact]
        public void Project_SavedThenOpenedInTheReopenedWindowGivesTheSameList()
        {
            string[] states = Run(c =>
            {
                c.AddCodes("000001", "600000");
                c.AddIndicators("每股收益", "收盘价", "收盘价");
                c.SetCondition(0, ">", "1");
                c.SetCondition(1, ">", "11");
                c.SetCondition(2, "<", "10.3");
                c.Check("#1 and (#2 or not #3)");
                return c.SaveAndOpenProject("方案一");
            });
            // Only the start and end are compared, since the middle holds today's trade date.
            Assert.StartsWith("#1|每股收益|会计期间：最新一期(MRQ)|>|1;#2|收盘价|", states[0]);
            Assert.EndsWith("|#1 and (#2 or not #3)|000001,600000", states[0]);
            Assert.Equal("||", states[1]);
            // The project opened after the reopen must match the state saved before.
            Assert.Equal(states[0], states[2]);
            Assert.Equal("方案一", states[3]); // saved again over itself, with no node of 我的方案 selected
        }

        [Fact]
        public void Project_SavedAsRenamedExportedDeletedThenImportedGivesTheSameList()
        {
            string[] states = Run(c =>
            {
                c.AddCodes("000001", "600000");
                c.AddIndicators("每股收益", "收盘价");
                c.SetCondition(0, ">", "1");
                c.Check("#1 and #2");
                return c.ProjectRoundTrip("方案一", "方案二");
            });
            Assert.StartsWith("#1|每股收益|会计期间：最新一期(MRQ)|>|1;#2|收盘价|", states[0]);
            // Skip(1) drops the state before, which is compared above.
            Assert.Equal(new[] { "", "方案二", states[0], "导出成功！;确认是否删除？" }, states.Skip(1));
        }

        [Fact]
        public void CodeBlock_SavedUnderANewNameOnly()
        {
            string[] last = null;
            string[] blocks = Run(c =>
            {
                c.AddCodes("000001", "600000");
                string[] first = c.SaveBlock("板块一");
                // the numbers go on past 9 (the file keeps them as text)
                for (int i = 1; i < 12; i++) last = c.SaveBlock("板块" + i);
                return first;
            });
            Assert.Equal(new[] { "0,板块一", "0,000001;0,600000" }, blocks.Take(2));
            Assert.Contains("已存在同名的板块！", blocks);
            // The ids continue 0, 1, ... 11 alongside the names, so ids of two digits follow 9.
            Assert.Equal("0,板块一;" + string.Join(";", Enumerable.Range(1, 11).Select(i => i + ",板块" + i)), last[0]);
        }

        [Fact]
        public void CodeBlock_PickedAgainInTheCodeDialogFillsTheCodeGrid()
        {
            string codes = Run(c =>
            {
                c.AddCodes("000001", "600000");
                c.SaveBlock("板块一");
                return c.PickBlockAgain("板块一");
            });
            // Titles come from the block file or the code dialog, not from the typed codes.
            Assert.Equal("000001|平安银行,600000|浦发银行", codes);
        }

        [Fact]
        public void Extract_OneRowPerCodeThatMeetsTheExpression()
        {
            string[] rows = Run(c =>
            {
                c.AddCodes("000001", "600000", "000002");
                c.AddIndicators("每股收益", "收盘价", "收盘价");
                c.SetCondition(0, ">", "1");
                c.SetCondition(1, ">", "11");
                c.SetCondition(2, "<", "10.3");
                c.Check("#1 and (#2 or not #3)");
                return c.Extract();
            });
            // 000001 passes with EPS 2.31 > 1 and close 11.7 > 11. 600000 fails, since 10.2 is not
            // above 11 and "not #3" is false for 10.2 < 10.3. Only 000001's row is left.
            Assert.Equal(new[] { "STKCD|TITLE|EPS_1|CLSPRC_2|CLSPRC_3", "000001|000001|2.31|11.7|11.7" }, rows);
        }

        [Fact]
        public void DataBoard_TemplatesShownThenCompositeBoardWithItsBandsAndBack()
        {
            string[] shown = Run(c =>
            {
                c.AddCodes("000001", "600000");
                c.AddIndicators("每股收益", "收盘价");
                c.SetCondition(0, ">", "0");
                c.SetCondition(1, ">", "0");
                c.Check("#1 and #2");
                c.Extract();
                return c.DataBoard();
            });
            Assert.Equal("True,True,True,True", shown[0]);
            string day = DateTime.Today.ToString("yyyy-MM-dd");
            // One column for names, then one per code and indicator, each headed by its parameter,
            // then the code twice.
            Assert.Equal("True|True|指标名称|最新一期(MRQ)/000001/000001|最新一期(MRQ)/600000/600000|" + day + "/000001/000001|" + day + "/600000/600000", shown[1]);
            Assert.Equal("True|True|代码|简称|每股收益/[会计期间：最新一期(MRQ)]/[单位：元]|收盘价/[交易日期：" + day + "]/[单位：元]", shown[2]);
        }

        [Fact]
        public void DeleteVoidRecords_DropsTheRowsWithoutValues()
        {
            string codes = Run(c =>
            {
                c.AddCodes("000001", "600000");
                c.AddIndicators("每股收益", "收盘价");
                c.SetCondition(0, ">", "0");
                c.Check("#1");
                c.Extract();
                return c.DeleteVoidRows();
            });
            // Extract lists 000001 before 600000, so emptying the last row leaves 000001 alone.
            Assert.Equal("000001", codes);
        }

        [Fact]
        public void HideParameters_ThenShowThemAgain()
        {
            string[] headers = Run(c =>
            {
                c.AddCodes("000001", "600000");
                c.AddIndicators("每股收益");
                c.SetCondition(0, ">", "0");
                c.Check("#1");
                c.Extract();
                return c.HideParameters();
            });
            // Hidden, the header shows only the name; shown again, it adds the parameter and unit
            // lines.
            Assert.Equal(new[] { "True|True|代码|简称|每股收益", "lower", "True|True|代码|简称|每股收益/[会计期间：最新一期(MRQ)]/[单位：元]" }, headers);
        }

        [Fact]
        public void Statistics_OfTheExtractedRows_AgreeWithTheRows()
        {
            string[] shown = Run(c =>
            {
                c.AddCodes("000001", "600000", "000002");
                c.AddIndicators("每股收益");
                c.SetCondition(0, ">", "0");
                c.Check("#1");
                return new[] { string.Join(";", c.Extract()), c.Statistics() };
            });
            // 每股收益 of the rows: count, mean, median, standard deviation; the chart's sum per code
            double[] eps = shown[0].Split(';').Skip(1).Select(r => double.Parse(r.Split('|')[2])).OrderBy(v => v).ToArray();
            // The standard deviation is the sample one, dividing by n - 1.
            double mean = eps.Average(), sd = Math.Sqrt(eps.Sum(v => (v - mean) * (v - mean)) / (eps.Length - 1));
            // The chart's bars are expected to sum EPS per code, each code once, ordered by code.
            string sums = string.Join(";", shown[0].Split(';').Skip(1).Select(r => r.Split('|')).OrderBy(r => r[0]).Select(r => r[0] + "=" + r[2]));
            Assert.Equal(3, eps.Length);
            // Count, mean, median (the middle of three sorted values) and standard deviation are
            // rounded to four places and joined by spaces, then | and the sums.
            Assert.Equal(string.Join(" ", new[] { eps.Length, mean, eps[1], sd }.Select(v => Math.Round(v, 4))) + "|" + sums, shown[1]);
        }
    }
}
