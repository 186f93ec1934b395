/*
 * Runs a modal export wizard. The pages are built on Load, and each page's DataExprot() must
 * return true before Next or Finish moves on. Finish swaps the page area for a progress control
 * and calls RunExport on a background thread, and ExportEnded then returns to the UI thread to log
 * any failure and close the dialog with OK or Abort. RunExport picks the first writer that
 * applies: a subscriber of UIExportDataEvent, WriteGridData for grid exports, or ExportFromServer
 * for paged server exports. Every setting sits in static fields, so callers set them and
 * IsAloneOrCustomQuery before showing the form, and choices carry over from one wizard run to the
 * next.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using GTA.ZENVOVEL.SERVICE.RalleMex.DataQueryService;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.Common.DataExprot;
using GTA.ZENVOVEL.UI.UClientUI.Common.DataExprot.DBFCommon;
using GTA.ZENVOVEL.UI.UClientUI.Properties;

namespace GTA.ZENVOVEL.UI.UClientUI.DataExport
{
    /// <summary>
    /// 数据导出向导：欢迎页、文件格式页（UCheckDataType）、调用方给出页数时的导出页范围页；
    /// 各页的DataExprot()检查并把设置写入CreateDataSetUpEntity，完成时显示UCDEProcess并导出：
    /// 订阅了UIExportDataEvent的调用方自己写文件（只可选文本、CSV、Excel：UCSelectDataType），
    /// 自定义查询（IsAloneOrCustomQuery）由GridControlColumns/GridControlDataSource写文件，
    /// 单表查询（ExprotData）由服务器按条件和页导出（CGetService.ExportDataResult）
    /// </summary>
    public class ExportMainUI : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RunExport passes CreateDataSetUpEntity.FilePath as the argument.
        /// </summary>
        public delegate void UIExportDataDelegate(string fileName);

        /// <summary>
        /// 导出时引发
        /// </summary>
        public static event UIExportDataDelegate UIExportDataEvent;

        /// <summary>
        /// 导出设置（各页共用）
        /// </summary>
        public static ExprotDataSetUp CreateDataSetUpEntity = new ExprotDataSetUp();

        /// <summary>
        /// 选择的导出类型
        /// </summary>
        public static int EXPORTSELECTTYPE = 0;

        /// <summary>
        /// 单表查询导出的数据说明
        /// </summary>
        public static ExprotData ExprotData = new ExprotData();

        /// <summary>
        /// 导出的列（GridColumn）
        /// </summary>
        public static ArrayList GridControlColumns = new ArrayList();

        /// <summary>
        /// 导出的数据源
        /// </summary>
        public static object GridControlDataSource = null;

        /// <summary>
        /// 字段与其操作的对应
        /// </summary>
        public static List<OpreateRelationField> OpreateFieldRelationList = new List<OpreateRelationField>();

        /// <summary>
        /// 是否多表导出
        /// </summary>
        public static bool MulDataExport = false;

        /// <summary>
        /// 导出的视图
        /// </summary>
        public static DevExpress.XtraGrid.Views.Grid.GridView ExportView = null;

        /// <summary>
        /// 是否为单表或自定义查询的导出
        /// </summary>
        public bool IsAloneOrCustomQuery { get; set; }


        /// <summary>
        /// Hosts one wizard page at a time, and the progress control once the export starts.
        /// </summary>
        private readonly PanelControl pnlPage = new PanelControl();
        private readonly SimpleButton btnBack;
        private readonly SimpleButton btnNext;
        private readonly SimpleButton btnFinish;
        private readonly SimpleButton btnCancel;
        /// <summary>
        /// The page objects live for the whole run, so going back shows the same instances with
        /// their entered values.
        /// </summary>
        private readonly List<Control> m_Pages = new List<Control>();
        private int m_PageIndex;

        public ExportMainUI()
        {
            this.Text = Resources.ExportLblDescription;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(480, 320);
            pnlPage.SetBounds(0, 0, 480, 280);
            this.Controls.Add(pnlPage);
            // Buttons share one row at y 288, below the 280-pixel page panel.
            btnBack = AddButton("上一步", 150, btnBack_Click);
            btnNext = AddButton("下一步", 230, btnNext_Click);
            btnFinish = AddButton("完成", 310, btnFinish_Click);
            // Setting DialogResult closes the form when it is shown modally; CancelButton also
            // maps the Escape key to this button.
            btnCancel = AddButton("取消", 395, delegate { this.DialogResult = DialogResult.Cancel; });
            this.CancelButton = btnCancel;
            // Pages are built in Load rather than here, so IsAloneOrCustomQuery set after
            // construction is still honoured.
            this.Load += new EventHandler(ExportMainUI_Load);
        }

        private SimpleButton AddButton(string text, int x, EventHandler click)
        {
            SimpleButton button = new SimpleButton();
            button.Text = text;
            button.SetBounds(x, 288, 75, 25);
            button.Click += click;
            this.Controls.Add(button);
            return button;
        }

        private void ExportMainUI_Load(object sender, EventArgs e)
        {
            // 调用方自己写文件时（UIExportDataEvent），它只写文本、CSV和Excel：显示UCSelectDataType
            bool callerWrites = UIExportDataEvent != null;
            UCWelcome welcome = new UCWelcome();
            welcome.WhichExportType = callerWrites;
            UCheckDataType checkDataType = new UCheckDataType();
            checkDataType.WhichExportType = callerWrites;
            m_Pages.Add(welcome);
            m_Pages.Add(checkDataType);
            // The page-range page is added only for server exports with at least one page; with
            // TotalPage 0 the format page is last and carries Finish.
            if (!IsAloneOrCustomQuery && ExprotData.TotalPage > 0)
            {
                m_Pages.Add(new UCPageSelect(ExprotData));
            }
            ShowPage(0);
        }

        private void ShowPage(int index)
        {
            // With three pages, index 0 enables only Next, index 1 enables Back and Next, and
            // index 2 enables Back and Finish.
            m_PageIndex = index;
            // Clear detaches the current page without disposing it, since it is still held in
            // m_Pages.
            pnlPage.Controls.Clear();
            m_Pages[index].Dock = DockStyle.Fill;
            pnlPage.Controls.Add(m_Pages[index]);
            btnBack.Enabled = index > 0;
            btnNext.Enabled = index < m_Pages.Count - 1;
            btnFinish.Enabled = index == m_Pages.Count - 1;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            ShowPage(m_PageIndex - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // A page that fails its check keeps the wizard where it is; a page that passes has
            // already stored its settings.
            if ((m_Pages[m_PageIndex] as IDataExprot).DataExprot())
            {
                ShowPage(m_PageIndex + 1);
            }
        }

        /// <summary>
        /// 检查最后一页的设置，然后在后台线程导出，其间显示UCDEProcess
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            // The last page is checked and saved the same way as with Next before anything is
            // exported.
            if (!(m_Pages[m_PageIndex] as IDataExprot).DataExprot())
            {
                return;
            }
            // All four buttons are disabled so no navigation or cancel click happens while the
            // worker runs.
            btnBack.Enabled = btnNext.Enabled = btnFinish.Enabled = btnCancel.Enabled = false;
            pnlPage.Controls.Clear();
            UCDEProcess process = new UCDEProcess();
            process.Dock = DockStyle.Fill;
            pnlPage.Controls.Add(process);
            Thread thread = new Thread(delegate()
            {
                Exception error = null;
                // Every exception is caught here, so a failure is reported through ExportEnded
                // instead of ending the worker thread unhandled.
                try
                {
                    RunExport();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                // BeginInvoke runs ExportEnded on the UI thread, because it shows a message box
                // and sets DialogResult.
                this.BeginInvoke((MethodInvoker)delegate { ExportEnded(error); });
            });
            // A background thread does not keep the process alive if the application exits during
            // an export.
            thread.IsBackground = true;
            thread.Start();
        }

        private void ExportEnded(Exception error)
        {
            if (error != null)
            {
                Log.WriteErrorLog(GetType().FullName, "RunExport", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.ErrorLog, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error, error.ToString(), string.Empty, "导出数据异常", string.Empty);
                MessageBoxService.ShowMessageBox(Resources.DoNotExport);
            }
            // Either result closes the modal dialog; Abort tells the caller the export failed
            // after the error was shown.
            this.DialogResult = error == null ? DialogResult.OK : DialogResult.Abort;
        }

        private void RunExport()
        {
            // The event is read into a local, so the null check and the call use the same delegate
            // even if subscribers change meanwhile.
            UIExportDataDelegate callerWrites = UIExportDataEvent;
            if (callerWrites != null)
            {
                callerWrites(CreateDataSetUpEntity.FilePath);
            }
            else if (IsAloneOrCustomQuery)
            {
                WriteGridData();
            }
            else
            {
                ExportFromServer();
            }
        }

        /// <summary>
        /// 单表查询：服务器按表、条件和页导出，返回的文件（dbf另有备注文件时为两个）写入所选的文件夹
        /// </summary>
        private static void ExportFromServer()
        {
            // Builds one request from the table description in ExprotData and the user's choices
            // in CreateDataSetUpEntity.
            ExprotDataSetUp setUp = CreateDataSetUpEntity;
            ExportAttributeParameter parameter = new ExportAttributeParameter();
            parameter.DataTableName = ExprotData.TableName;
            parameter.WhereCondition = ExprotData.Condition;
            parameter.WhereSpecialCondition = ExprotData.SpecialCondition;
            parameter.OrderKeyDS = new DataSet();
            parameter.OrderKeyDS.Tables.Add(CustomQuery.CCommonMethod.ReturnKeyWordsTable(ExprotData.TableID));
            parameter.FieldsList = ExprotData.TableFieldList;
            parameter.FieldListStr = string.Join(",", ExprotData.TableFieldList);
            // Sends the dbf-safe names of the same fields in the same order.
            parameter.BackUpFieldListStr = string.Join(",", DbfFieldNames(ExprotData.TableFieldList));
            parameter.ExportType = setUp.DataType;
            parameter.ColCompart = setUp.ColComparts;
            parameter.RowCompart = setUp.RowComparts;
            parameter.FileType = setUp.FileType;
            parameter.CountPage = ExprotData.TotalPage;
            parameter.PageSize = ExprotData.PageSize;
            parameter.RowCount = ExprotData.TotalRowCount;
            // 导出页：1 全部页，2 StartPage至LastPage，3 当前页
            parameter.CurrentPage = setUp.ExprotPageSet == 1 ? 1 : setUp.ExprotPageSet == 2 ? setUp.StartPage : ExprotData.CurryPage;
            // For example, ExprotPageSet 3 with CurryPage 4 requests pages 4 to 4, and
            // ExprotPageSet 2 with pages 3 and 5 requests 3 to 5.
            parameter.LastPage = setUp.ExprotPageSet == 1 ? ExprotData.TotalPage : setUp.ExprotPageSet == 2 ? setUp.LastPage : ExprotData.CurryPage;
            string fileName = Path.GetFileName(setUp.FilePath);
            string dirPath = Path.GetDirectoryName(setUp.FilePath);
            // Only the file name changes extension, so data.dbf gives data.fpt; it is joined with
            // dirPath only when the second file is written.
            string dbtPath = Path.ChangeExtension(fileName, ".fpt");
            GetFileResponse[] files = new CGetService().ExportDataResult(parameter, fileName, dirPath, dbtPath);
            if (files == null || files.Length == 0)
            {
                // This exception reaches the worker's catch, so the dialog ends with Abort.
                throw new IOException("ExportDataResult returned no file for " + setUp.FilePath);
            }
            // The first returned file goes to the chosen path and a second one, if present, goes
            // beside it under the .fpt name.
            File.WriteAllBytes(setUp.FilePath, files[0].fileData);
            if (files.Length > 1)
            {
                File.WriteAllBytes(Path.Combine(dirPath, dbtPath), files[1].fileData);
            }
        }

        /// <summary>
        /// dbf的字段名：最多10个字符，截短后重名的以序号结尾
        /// </summary>
        private static string[] DbfFieldNames(string[] fields)
        {
            // Names are cut to 10 characters; a name equal to an earlier one gets its 1-based
            // position as suffix, keeping the total at 10.
            string[] names = new string[fields.Length];
            for (int i = 0; i < fields.Length; i++)
            {
                names[i] = fields[i].Length > 10 ? fields[i].Substring(0, 10) : fields[i];
                if (Array.IndexOf(names, names[i], 0, i) >= 0)
                {
                    // For example, two 12-character fields starting ABCDEFGHIJ give ABCDEFGHIJ,
                    // and then ABCDEFGHI plus 2, which is ABCDEFGHI2.
                    names[i] = names[i].Substring(0, Math.Min(names[i].Length, 10 - (i + 1).ToString().Length)) + (i + 1);
                }
            }
            return names;
        }

        /// <summary>
        /// 自定义查询：GridControlDataSource中GridControlColumns各列的数据写入文件；
        /// 标题为列标题，选了导出字段说明时为字段的参数说明（OpreateFieldRelationList）
        /// </summary>
        private static void WriteGridData()
        {
            ExprotDataSetUp setUp = CreateDataSetUpEntity;
            // A DataView is used as is; otherwise the source is taken as a DataTable and its
            // DefaultView is used.
            DataView view = GridControlDataSource as DataView ?? (GridControlDataSource as DataTable).DefaultView;
            DataTable data = new DataTable("EXPORT");
            List<string> captions = new List<string>();
            foreach (GridColumn column in GridControlColumns)
            {
                string caption = column.Caption;
                DataRow fieldRow = column.Tag as DataRow;
                foreach (OpreateRelationField relation in OpreateFieldRelationList)
                {
                    // Relations are matched on the grid field name or on the FLDNAME of the
                    // DataRow in the column's Tag; when several match, the last one wins.
                    if (setUp.ExprotDescription && (relation.TruthFieldName == column.FieldName || (fieldRow != null && relation.TruthFieldName == fieldRow["FLDNAME"].ToString())))
                    {
                        caption = relation.DescribeFieldName;
                    }
                }
                captions.Add(caption);
                // For dbf, a field name longer than 10 gets its first 10 characters plus the
                // current column index: the third column ABCDEFGHIJKL becomes ABCDEFGHIJ2.
                data.Columns.Add(column.FieldName.Length > 10 && setUp.DataType == (int)Common.DATAEXPORTTYPEENUM.DBFDATATYPE ? column.FieldName.Substring(0, 10) + data.Columns.Count : column.FieldName, typeof(string));
            }
            // Rows follow the DataView, so its sort order and row filter decide what is exported
            // and in what order.
            foreach (DataRowView rowView in view)
            {
                DataRow row = data.NewRow();
                for (int i = 0; i < GridControlColumns.Count; i++)
                {
                    // Every value is stored as text, and null becomes an empty string via
                    // DataRowView's boxed DBNull ToString.
                    row[i] = rowView[((GridColumn)GridControlColumns[i]).FieldName].ToString();
                }
                data.Rows.Add(row);
            }
            if (setUp.DataType == (int)Common.DATAEXPORTTYPEENUM.EXCELDATATYPE)
            {
                List<string[]> rows = new List<string[]>();
                // The header row is the caption list, which may hold field descriptions instead of
                // column titles.
                rows.Add(captions.ToArray());
                foreach (DataRow row in data.Rows)
                {
                    rows.Add(Array.ConvertAll(row.ItemArray, value => value.ToString()));
                }
                WriteXls(setUp.FilePath, rows);
            }
            else if (setUp.DataType == (int)Common.DATAEXPORTTYPEENUM.DBFDATATYPE)
            {
                // 字段宽度：该列最长的值
                foreach (DataColumn column in data.Columns)
                {
                    // Width starts at 1, so a column whose values are all empty still gets a
                    // one-byte field.
                    int length = 1;
                    foreach (DataRow row in data.Rows)
                    {
                        // Width counts bytes in the system default encoding rather than
                        // characters, so a multibyte value takes more than its length.
                        length = Math.Max(length, Encoding.Default.GetByteCount(row[column].ToString()));
                    }
                    column.MaxLength = length;
                }
                // The exporter reads the all-string table through a DataTableReader and uses the
                // MaxLength values set above.
                new DBFExport(setUp.FilePath, data.CreateDataReader()).Export();
            }
            else
            {
                // Any data type other than Excel or dbf is written as delimited text.
                WriteText(setUp, captions, data);
            }
        }

        /// <summary>
        /// 文本和CSV：列分隔符ColComparts，行分隔符RowComparts，文本限定符TextSet，编码FileType（代码页）
        /// </summary>
        private static void WriteText(ExprotDataSetUp setUp, List<string> captions, DataTable data)
        {
            // A FileType of 1200 gives UTF-16, 950 gives code page 950, and any other value gives
            // code page 936.
            Encoding encoding = setUp.FileType == "1200" ? Encoding.Unicode : setUp.FileType == "950" ? Encoding.GetEncoding(950) : Encoding.GetEncoding(936);
            string quote = setUp.TextSet ?? string.Empty;
            // Empty separators fall back to a tab between columns and CRLF between rows.
            string colCompart = string.IsNullOrEmpty(setUp.ColComparts) ? "\t" : setUp.ColComparts;
            string rowCompart = string.IsNullOrEmpty(setUp.RowComparts) ? "\r\n" : setUp.RowComparts;
            StringBuilder text = new StringBuilder();
            List<string[]> lines = new List<string[]>();
            lines.Add(captions.ToArray());
            foreach (DataRow row in data.Rows)
            {
                lines.Add(Array.ConvertAll(row.ItemArray, value => value.ToString()));
            }
            foreach (string[] cells in lines)
            {
                // With quote " and separator comma, the cells a"b and c become "a""b","c"; the
                // check is needed because String.Replace throws on an empty search string.
                text.Append(quote + string.Join(quote + colCompart + quote, Array.ConvertAll(cells, cell => quote == string.Empty ? cell : cell.Replace(quote, quote + quote))) + quote);
                text.Append(rowCompart);
            }
            // The file is written in one call with the chosen encoding, so UTF-16 output starts
            // with its byte-order mark.
            File.WriteAllText(setUp.FilePath, text.ToString(), encoding);
        }

        /// <summary>
        /// Excel：XML电子表格，各行依次写入，值均作文本（单表查询的导出Excel也由此写）
        /// </summary>
        internal static void WriteXls(string fileName, List<string[]> rows)
        {
            // Every element and ss attribute uses the XML Spreadsheet namespace.
            string ss = "urn:schemas-microsoft-com:office:spreadsheet";
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Indent = true;
            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(fileName, settings))
            {
                // This processing instruction marks the XML file as an Excel sheet.
                writer.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                writer.WriteStartElement("Workbook", ss);
                writer.WriteStartElement("Worksheet", ss);
                writer.WriteAttributeString("ss", "Name", ss, "Sheet1");
                writer.WriteStartElement("Table", ss);
                foreach (string[] cells in rows)
                {
                    writer.WriteStartElement("Row", ss);
                    foreach (string cell in cells)
                    {
                        writer.WriteStartElement("Cell", ss);
                        writer.WriteStartElement("Data", ss);
                        // Each cell is typed String, so numbers and codes keep their text as
                        // written, including leading zeros.
                        writer.WriteAttributeString("ss", "Type", ss, "String");
                        writer.WriteString(cell ?? string.Empty);
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
                // These close Table, Worksheet and Workbook in turn, and disposing the writer then
                // flushes and closes the file.
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }
    }
}
