/*
 * Drives the client's statistics windows from xunit tests and reads their results back as strings.
 * Each test lays out an installed client under a fresh temp folder and copies this assembly into
 * ROOT/GTA/Client. It then creates an InStatistics in a new AppDomain based there, so the windows
 * read the client's own config. InStatistics fills a window's data objects with a small table,
 * clicks buttons found by control name, and reads grid rows and chart series points. It joins them
 * into one string, which the test compares with a literal. Modal steps are answered by a timer
 * handler registered before the click that opens them.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using GTA.ZENVOVEL.COMM.EntityClass.Client;
using GTA.ZENVOVEL.UI.UClientUI.Statistics;
using GTA.ZENVOVEL.UI.UClientUI.Statistics.Calculation;
using GTA.ZENVOVEL.UI.UClientUI.Statistics.Drawing;
using Xunit;

namespace GTA.ZENVOVEL.Tests
{
    /// <summary>The statistics windows, opened as DataMain's menu handlers open them, inside a laid-out client.</summary>
    public class InStatistics : MarshalByRefObject
    {
        /// <summary>
        /// Arguments come in triples of column name, title and data type, and COLID is the triple's
        /// index. For example ("CODE","代码","NVARCHAR","PRICE","价格","DECIMAL") gives two rows with
        /// COLID 0 and 1. A count that is not a multiple of three throws on nameTitleType[i + 1] or
        /// [i + 2].
        /// </summary>
        private static DsStatData.TSM_STATFLDSINFODataTable Fields(params string[] nameTitleType)
        {
            var fields = new DsStatData.TSM_STATFLDSINFODataTable();
            for (int i = 0; i < nameTitleType.Length; i += 3)
            {
                DataRow row = fields.NewRow();
                row["COLNAME"] = nameTitleType[i];
                row["COLID"] = i / 3;
                row["TITLE"] = nameTitleType[i + 1];
                row["DATATYPE"] = nameTitleType[i + 2];
                fields.Rows.Add(row);
            }
            return fields;
        }

        /// <summary>
        /// Searches all nested controls and casts the first match: no match throws
        /// IndexOutOfRangeException, and a control of another type throws InvalidCastException.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control { return (T)parent.Controls.Find(name, true)[0]; }

        /// <summary>Runs click on the first visible form of type T once it is shown (the wizard's steps are modal).</summary>
        internal static void WhenShown<T>(Action<T> click) where T : Form
        {
            // Polling is needed because the click that opens a modal step does not return until
            // that step closes; a Windows Forms timer ticks inside the modal dialog's message
            // loop, so click runs on the UI thread while the step is up.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only visible forms count, so a form built but not yet shown is picked up on a
                // later tick; if no such form ever appears, the timer keeps ticking.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                // Stopping before click makes the handler run once, even if click itself opens
                // another form of type T.
                timer.Stop();
                click(form);
            };
            timer.Start();
        }

        /// <summary>Opens 计算统计 then 画图统计 with the two actions (a window's menu items) and answers them: the first
        /// number column's count, mean, median and standard deviation, then the chart's bars (sum per category).</summary>
        internal static string CalculateAndDraw(Action calculate, Action draw)
        {
            // calc and bars are only set inside the handlers, so they stay empty if a window never
            // appears.
            string calc = "", bars = "";
            WhenShown<CalculationUI>(fm =>
            {
                Find<Button>(fm, "sbtnCount").PerformClick();
                DataRow first = ((DataTable)Find<DataGridView>(fm, "gridResult").DataSource).Rows[0];
                // Rounds the first result row's SampleNumber, Age, MiddleNumber and StandardWarp
                // to 4 places and joins them with spaces.
                calc = string.Join(" ", new[] { "SampleNumber", "Age", "MiddleNumber", "StandardWarp" }.Select(n => Math.Round(double.Parse(first[n].ToString()), 4)));
                fm.Close();
            });
            calculate();
            WhenShown<UDrawingFrm>(frm =>
            {
                // The data-set step is modal, so its answer is registered before sbtnDataSet is
                // clicked; with chkSum checked the bars hold one summed value per category.
                WhenShown<UStep2_DataSetFrm>(step => { Find<CheckBox>(step, "chkSum").Checked = true; Find<Button>(step, "sbtnOK").PerformClick(); });
                Find<Button>(frm, "sbtnDataSet").PerformClick();
                ChartControl chart = (ChartControl)frm.XUCBarSideBySide.Controls.Find("chartControl", true)[0];
                // Each point becomes "argument=value" from its first Values entry, rounded to 4
                // places, and points are joined by ";".
                bars = string.Join(";", chart.Series[0].Points.Cast<SeriesPoint>().Select(p => p.Argument + "=" + Math.Round(((double[])p.Values)[0], 4)));
                frm.Close();
            });
            draw();
            return calc + "|" + bars;
        }

        /// <summary>计算统计 on a number column whose text holds a no-value marker of a_NonValue.xml.</summary>
        public string Calculate()
        {
            DataTable data = new DataTable();
            data.Columns.Add("CODE");
            data.Columns.Add("PRICE");
            // Row codes come from the count before each add, giving 000000 to 000005; the last
            // PRICE is the text "--", not a number.
            foreach (string price in new[] { "2", "4", "6", "9", "4", "--" }) data.Rows.Add("00000" + data.Rows.Count, price);
            using (CalculationUI fm = new CalculationUI())
            {
                fm.ShowInTaskbar = false;
                // The DataTable holds PRICE as strings, and the window takes its type only from
                // DATATYPE DECIMAL in the field info.
                fm.CGetStatData.StatFldsInfo = Fields("CODE", "代码", "NVARCHAR", "PRICE", "价格", "DECIMAL");
                fm.CGetStatData.StatDataTable = data;
                fm.Show();
                Find<Button>(fm, "sbtnCount").PerformClick();
                // Single() throws unless the result grid holds exactly one row; the expected
                // SampleType is the PRICE title, 价格.
                DataRow result = ((DataTable)Find<DataGridView>(fm, "gridResult").DataSource).Rows.Cast<DataRow>().Single();
                Func<string, string> stat = name => Math.Round(double.Parse(result[name].ToString()), 4).ToString();
                // Traced on 2 4 6 9 4: count 5, missing 1, mean 25/5 = 5, and median 4 from the
                // sorted 2 4 4 6 9. The squared deviations 9+1+1+16+1 = 28 divided by n-1 = 4 give
                // 7, and √7 rounds to 2.6458; dividing by n would give 2.3664 instead.
                return string.Join("|", result["SampleType"], stat("SampleNumber"), stat("LoseValue"), stat("Age"), stat("MiddleNumber"), stat("StandardWarp"));
            }
        }

        /// <summary>画图统计: the sum per category as a bar chart, saved as PNG and JPEG, then the line and pie charts.</summary>
        public string Draw(string folder)
        {
            DataTable data = new DataTable();
            data.Columns.Add("INDUSTRY");
            data.Columns.Add("PRICE", typeof(decimal));
            // Five rows in three categories, so the summed bars are 地产 8+6 = 14, 能源 4.5 and 银行
            // 10.5+12 = 22.5.
            data.Rows.Add("银行", 10.5m); data.Rows.Add("地产", 8m); data.Rows.Add("银行", 12m); data.Rows.Add("地产", 6m); data.Rows.Add("能源", 4.5m);
            using (UDrawingFrm frm = new UDrawingFrm())
            {
                frm.ShowInTaskbar = false;
                frm.CDrawingDataPara.CGetStatData.StatFldsInfo = Fields("INDUSTRY", "行业", "NVARCHAR", "PRICE", "价格", "DECIMAL");
                frm.CDrawingDataPara.CGetStatData.StatDataTable = data;
                frm.Show();
                WhenShown<UStep2_DataSetFrm>(step => { Find<CheckBox>(step, "chkSum").Checked = true; Find<Button>(step, "sbtnOK").PerformClick(); });
                Find<Button>(frm, "sbtnDataSet").PerformClick();
                Series bars = Find<ChartControl>(frm.XUCBarSideBySide, "chartControl").Series[0];
                // Unlike CalculateAndDraw, values here are not rounded; the expected sums are
                // exact in double.
                string sums = string.Join(";", bars.Points.Cast<SeriesPoint>().Select(p => p.Argument + "=" + ((double[])p.Values)[0]));
                frm.XUCBarSideBySide.Export(Path.Combine(folder, "chart.png"), ExportType.PNG);
                frm.XUCBarSideBySide.Export(Path.Combine(folder, "chart.jpeg"), ExportType.JPEG);
                // Reading each export back checks that the file's real format matches its
                // extension and that both exports are 787x478.
                string shown = Picture(Path.Combine(folder, "chart.png"), ImageFormat.Png) + "|" + Picture(Path.Combine(folder, "chart.jpeg"), ImageFormat.Jpeg);
                // Changing the chart type opens the first wizard step modally, so its OK answer is
                // queued before the SelectedIndex change.
                WhenShown<UStep1_DrawTypeSet>(step => Find<Button>(step, "sbtnOk").PerformClick());
                Find<ComboBox>(frm, "cbeChartTypeChoose").SelectedIndex = (int)ChartEnum.Line;
                Series line = Find<ChartControl>(frm.XUCConstantLine, "chartControl").Series[0];
                WhenShown<UStep1_DrawTypeSet>(step => Find<Button>(step, "sbtnOk").PerformClick());
                Find<ComboBox>(frm, "cbeChartTypeChoose").SelectedIndex = (int)ChartEnum.Pie;
                // The pie control can hold several series; Single keeps the one with points and
                // throws if none or more than one has any.
                Series pie = Find<ChartControl>(frm.XUCPie, "chartControl").Series.Cast<Series>().Single(s => s.Points.Count > 0);
                // 画图选项 opened on stored options and closed with OK keeps them, and a width typed on 图表大小 stays when the tab is left and opened again;
                // the grid of the hidden 数据表 tab shows the drawn table's columns, each once and bound to its field, each time 画图选项 opens
                CDrawingDataPara para = frm.CDrawingDataPara;
                string source = "";
                // Each call appends the visible columns as "HeaderText:DataPropertyName" joined by
                // ",", then "|". It runs once per opening of the options step, so columns added
                // twice or unbound show in the result.
                Action<Form> sourceColumns = step => source += string.Join(",", Find<DataGridView>(Find<DevExpress.XtraTab.XtraTabControl>(step, "xtraTabControl").TabPages.Cast<Control>().Single(p => p.Name == "PageSourceData"), "gridSourceData")
                    .Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText + ":" + c.DataPropertyName)) + "|";
                // Stored options set before the step opens; after OK the test expects them
                // unchanged, plus WidthSize 1000 from the typed width.
                para.ChartTitle = "价格合计"; para.XAixsTitle = "行业"; para.YAixsTitle = "价格"; para.IsDefaultYAxisRange = false; para.YAxisMaxValue = 30; para.YAxisMinValue = 2; para.IsCateIndexTitle = false; para.LegendLocation = 0;
                WhenShown<UStep3_DrawOptionSet>(step =>
                {
                    var tabs = Find<DevExpress.XtraTab.XtraTabControl>(step, "xtraTabControl");
                    tabs.SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)Find<Control>(step, "PageChartSet");
                    Find<CheckBox>(step, "chkCustomerSize").Checked = true;
                    Find<NumericUpDown>(step, "sedWidthSize").Value = 1000;
                    // Leaving for PageTitle and coming back checks that the typed width of 1000
                    // survives a tab change before OK.
                    tabs.SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)Find<Control>(step, "PageTitle");
                    tabs.SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)Find<Control>(step, "PageChartSet");
                    sourceColumns(step);
                    Find<Button>(step, "sbtnOk").PerformClick();
                });
                Find<Button>(frm, "sbtnDrawOption").PerformClick();
                // The expected order and values are "价格合计 行业 价格 False 30 2 1000 True False True
                // 0".
                string options = string.Join(" ", para.ChartTitle, para.XAixsTitle, para.YAixsTitle, para.IsDefaultYAxisRange, para.YAxisMaxValue, para.YAxisMinValue, para.WidthSize, para.IsSeriesTitle, para.IsCateIndexTitle, para.IsShowLegend, para.LegendLocation);
                // The second opening only records the grid's columns again and confirms.
                WhenShown<UStep3_DrawOptionSet>(step => { sourceColumns(step); Find<Button>(step, "sbtnOk").PerformClick(); });
                Find<Button>(frm, "sbtnDrawOption").PerformClick();
                return sums + "|" + shown + "|" + (line.View is LineSeriesView) + line.Points.Count + "|" + (pie.View is PieSeriesView) + pie.Points.Count + "|" + options + "|" + source;
            }
        }

        /// <summary>The image's format and size.</summary>
        private static string Picture(string file, ImageFormat format)
        {
            // using disposes the Bitmap, releasing the file before Draw's caller deletes the
            // folder.
            using (Bitmap image = new Bitmap(file))
                return (image.RawFormat.Guid == format.Guid) + " " + image.Width + "x" + image.Height;
        }
    }

    public class StatisticsTests
    {
        private static T InClient<T>(Func<InStatistics, T> job)
        {
            // Main is the folder three levels above the test binaries, where
            // stubs/Server/layout-client.sh is found.
            string main = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../.."));
            string root = Path.Combine(Path.GetTempPath(), "gta-statistics-" + Guid.NewGuid().ToString("N"));
            string bin = Path.Combine(root, "GTA/Client") + "/";
            // Only the root is passed to the layout script, with no port argument.
            Process layout = Process.Start(new ProcessStartInfo("bash", string.Format("\"{0}\" \"{1}\"", Path.Combine(main, "stubs/Server/layout-client.sh"), root)) { UseShellExecute = false });
            layout.WaitForExit();
            // The copy lets the new domain resolve InStatistics from its ApplicationBase.
            File.Copy(typeof(InStatistics).Assembly.Location, bin + Path.GetFileName(typeof(InStatistics).Assembly.Location));
            AppDomain domain = AppDomain.CreateDomain("client", null, new AppDomainSetup { ApplicationBase = bin, ConfigurationFile = bin + "GTA.ZENVOVEL.UI.UClientUI.exe.config" });
            try
            {
                // The result is a proxy, so job's calls and their string results cross the domain
                // boundary.
                return job((InStatistics)domain.CreateInstanceAndUnwrap(typeof(InStatistics).Assembly.FullName, typeof(InStatistics).FullName));
            }
            finally
            {
                // Unload and delete sit in finally, so the domain and temp tree go even when the
                // job throws.
                AppDomain.Unload(domain);
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void Calculation_CountsMeanMedianAndDeviationOfTheNumberColumn()
        {
            // "--" is a no-value marker of a_NonValue.xml: it counts as missing, the other five values are 2 4 6 9 4
            Assert.Equal("价格|5|1|5|4|2.6458", InClient(c => c.Calculate()));
        }

        [Fact]
        public void ChartWizard_DrawsTheSumPerCategoryAndSavesItAsPngAndJpeg()
        {
            // Exports go to their own folder, outside the client root that InClient deletes, and
            // this folder is removed in finally.
            string folder = Path.Combine(Path.GetTempPath(), "gta-chart-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                Assert.Equal("地产=14;能源=4.5;银行=22.5|True 787x478|True 787x478|True3|True3|价格合计 行业 价格 False 30 2 1000 True False True 0|INDUSTRY:INDUSTRY,PRICE:PRICE|INDUSTRY:INDUSTRY,PRICE:PRICE|", InClient(c => c.Draw(folder)));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
