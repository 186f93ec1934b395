/*
 * Lets the user pick decimal fields of a CGetStatData table and a set of statistics, computes
 * those statistics with CalculationCS, and shows the result in a grid that can be saved as .xls or
 * tab-separated text. The caller must fill the object behind the CGetStatData property before the
 * form loads, because Load reads its field info and table once to build both checked lists.
 * Counting copies only the checked columns into a fresh table, passes their titles and the checked
 * statistic names to CalculationCS, and relabels the returned columns through CountTypeTitles.
 * Exceptions in loading, counting and saving are caught and passed to Log.TxtErrorWirte.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using GTA.ZENVOVEL.COMM.EntityClass.Client;
using GTA.ZENVOVEL.UI.UClientUI.Common;

namespace GTA.ZENVOVEL.UI.UClientUI.Statistics.Calculation
{
    /// <summary>
    /// 计算统计窗体：对CGetStatData中的数值字段做描述统计（CalculationCS），结果可存为Excel或文本
    /// </summary>
    public class CalculationUI : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created once with the form and never replaced; the getter hands out this same instance,
        /// so callers load data into it rather than assigning a new one.
        /// </summary>
        private readonly CGetStatData m_CGetStatData = new CGetStatData();
        /// <summary>
        /// Reused across clicks; ListColumnText and ListExpressName are overwritten before each
        /// Counting call.
        /// </summary>
        private readonly CalculationCS m_CalculationCS = new CalculationCS();
        private CheckedListBox clbFields;
        private CheckedListBox clbCountTypes;
        private DevExpress.XtraEditors.SimpleButton sbtnCount;
        private DevExpress.XtraEditors.SimpleButton sbtnExport;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
        private DevExpress.XtraGrid.GridControl gridResult;
        private DevExpress.XtraGrid.Views.Grid.GridView viewResult;

        /// <summary>
        /// 统计量的显示名称，按Statistics.CountTypes的顺序（名称依CalculationCS的算法）
        /// </summary>
        private static readonly string[] CountTypeTitles = { "样本个数", "缺失值", "最大值", "最小值", "总和", "平均值", "方差", "标准差", "变异系数(%)", "偏度系数", "峰度系数", "t统计量", "中位数", "众数" };

        public CalculationUI()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 统计的数据及其字段信息
        /// </summary>
        public CGetStatData CGetStatData
        {
            get { return m_CGetStatData; }
        }

        private void InitializeComponent()
        {
            this.clbFields = new CheckedListBox();
            this.clbCountTypes = new CheckedListBox();
            this.sbtnCount = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnExport = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.gridResult = new DevExpress.XtraGrid.GridControl();
            this.viewResult = new DevExpress.XtraGrid.Views.Grid.GridView();
            Label lblFields = new Label();
            Label lblCountTypes = new Label();
            this.SuspendLayout();
            lblFields.Text = "数值字段：";
            lblFields.Location = new Point(8, 8);
            lblFields.Size = new Size(200, 16);
            this.clbFields.Name = "clbFields";
            this.clbFields.CheckOnClick = true;
            this.clbFields.Location = new Point(8, 26);
            this.clbFields.Size = new Size(240, 200);
            lblCountTypes.Text = "统计量：";
            lblCountTypes.Location = new Point(260, 8);
            lblCountTypes.Size = new Size(200, 16);
            this.clbCountTypes.Name = "clbCountTypes";
            this.clbCountTypes.CheckOnClick = true;
            this.clbCountTypes.Location = new Point(260, 26);
            this.clbCountTypes.Size = new Size(340, 200);
            this.sbtnCount.Name = "sbtnCount";
            this.sbtnCount.Text = "计算";
            this.sbtnCount.Location = new Point(612, 26);
            this.sbtnCount.Size = new Size(80, 23);
            this.sbtnCount.Click += new EventHandler(this.sbtnCount_Click);
            this.sbtnExport.Name = "sbtnExport";
            this.sbtnExport.Text = "保存结果";
            this.sbtnExport.Location = new Point(612, 56);
            this.sbtnExport.Size = new Size(80, 23);
            this.sbtnExport.Click += new EventHandler(this.sbtnExport_Click);
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Text = "关闭";
            this.sbtnClose.Location = new Point(612, 86);
            this.sbtnClose.Size = new Size(80, 23);
            this.sbtnClose.DialogResult = DialogResult.Cancel;
            this.gridResult.Name = "gridResult";
            this.gridResult.MainView = this.viewResult;
            this.gridResult.Location = new Point(8, 236);
            this.gridResult.Size = new Size(684, 220);
            this.gridResult.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Controls.Add(lblFields);
            this.Controls.Add(this.clbFields);
            this.Controls.Add(lblCountTypes);
            this.Controls.Add(this.clbCountTypes);
            this.Controls.Add(this.sbtnCount);
            this.Controls.Add(this.sbtnExport);
            this.Controls.Add(this.sbtnClose);
            this.Controls.Add(this.gridResult);
            this.CancelButton = this.sbtnClose;
            this.ClientSize = new Size(700, 464);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "CalculationUI";
            this.Text = "计算统计";
            this.Load += new EventHandler(this.CalculationUI_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 列出DECIMAL字段和统计量，全部选中
        /// </summary>
        private void CalculationUI_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (DsStatData.TSM_STATFLDSINFORow row in m_CGetStatData.StatFldsInfo.Rows)
                {
                    // DATATYPE is compared upper-cased, so either casing matches the decimal type
                    // name. A field missing from StatDataTable is skipped, so the Columns lookup
                    // in sbtnCount_Click always finds the checked names.
                    if (!row.IsDATATYPENull() && row.DATATYPE.ToUpper() == FIELDDATATYPENAMEENUM.DECIMALENUM.ToUpper()
                        && m_CGetStatData.StatDataTable.Columns.Contains(row.COLNAME))
                    {
                        // Line breaks in the title become spaces so each item shows on one line;
                        // the true argument checks the item initially.
                        clbFields.Items.Add(new FieldItem(row.COLNAME, row.TITLE.Replace("\r\n", " ")), true);
                    }
                }
                foreach (CountTypes type in Enum.GetValues(typeof(CountTypes)))
                {
                    // CountTypeTitles is indexed by the enum's integer value, so the enum's values
                    // must run 0 to 13 in the array's order. A value of 14 or more throws
                    // IndexOutOfRangeException, which the catch below logs with the list only
                    // partly filled.
                    clbCountTypes.Items.Add(new FieldItem(type.ToString(), CountTypeTitles[(int)type]), true);
                }
            }
            catch (Exception ex)
            {
                // On failure the form still opens, showing whatever items were added before the
                // exception.
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UClientUI.Statistics.Calculation.CalculationUI", "CalculationUI_Load", ex.ToString(), "计算统计窗体加载失败", "计算统计窗体加载失败");
            }
        }

        /// <summary>
        /// 对选中的字段计算选中的统计量
        /// </summary>
        private void sbtnCount_Click(object sender, EventArgs e)
        {
            try
            {
                // CalculationCS takes one result row per column of the table it is given, so the table holds the chosen
                // fields only, and ListColumnText their titles in the same order.
                DataTable data = new DataTable();
                List<string> titles = new List<string>();
                // CheckedItems follows list order, so the titles and the copied columns keep the
                // order of the list, not the order in which items were checked.
                foreach (FieldItem field in clbFields.CheckedItems)
                {
                    // The copied column keeps the source column's type, so values move across
                    // without conversion.
                    data.Columns.Add(field.Name, m_CGetStatData.StatDataTable.Columns[field.Name].DataType);
                    titles.Add(field.Title);
                }
                List<string> formulas = new List<string>();
                foreach (FieldItem type in clbCountTypes.CheckedItems)
                {
                    formulas.Add(type.Name);
                }
                // With no field or no statistic checked, the method returns silently and the grid
                // keeps the previous result.
                if (titles.Count == 0 || formulas.Count == 0)
                {
                    return;
                }
                // Every source row is copied, including rows whose values are DBNull.
                foreach (DataRow row in m_CGetStatData.StatDataTable.Rows)
                {
                    DataRow newRow = data.NewRow();
                    foreach (DataColumn column in data.Columns)
                    {
                        newRow[column.ColumnName] = row[column.ColumnName];
                    }
                    data.Rows.Add(newRow);
                }
                // The titles are in the same order as data's columns, which the pairing inside
                // CalculationCS depends on.
                m_CalculationCS.ListColumnText = titles;
                m_CalculationCS.ListExpressName = formulas;
                // The statistic names are passed both through ListExpressName and as the formulas
                // argument.
                DataTable result = m_CalculationCS.Counting(data, formulas);
                ShowResult(result);
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UClientUI.Statistics.Calculation.CalculationUI", "sbtnCount_Click", ex.ToString(), "计算统计失败", "计算统计失败");
            }
        }

        private void ShowResult(DataTable result)
        {
            // Columns from an earlier result are removed first, so a run with fewer statistics
            // leaves no stale columns.
            viewResult.Columns.Clear();
            if (result != null)
            {
                int index = 0;
                foreach (DataColumn column in result.Columns)
                {
                    GridColumn gridColumn = new GridColumn();
                    gridColumn.FieldName = column.ColumnName;
                    // Every result column except SampleType must be named exactly as a CountTypes
                    // member; otherwise Enum.Parse throws ArgumentException, which reaches the
                    // catch in sbtnCount_Click. For example, a column named after the member whose
                    // value is 5 gets the caption CountTypeTitles[5].
                    gridColumn.Caption = column.ColumnName == "SampleType" ? "字段" : CountTypeTitles[(int)Enum.Parse(typeof(CountTypes), column.ColumnName)];
                    gridColumn.Visible = true;
                    gridColumn.VisibleIndex = index++;
                    viewResult.Columns.Add(gridColumn);
                }
            }
            // A null result clears the grid, and the resulting null DataSource then makes the save
            // button return early.
            gridResult.DataSource = result;
            viewResult.BestFitColumns();
        }

        /// <summary>
        /// 计算结果存为Excel或文本文件（保存框的第几种类型即CalculationEnum.OutFormat）
        /// </summary>
        private void sbtnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Until a count has succeeded there is nothing to save.
                if (gridResult.DataSource == null)
                {
                    return;
                }
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Excel files (*.xls)|*.xls|Text files (*.txt)|*.txt";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // FilterIndex is 1-based in filter order, Excel first and text second, so
                    // OutFormat.Excel must convert to 1 and OutFormat.Txt to 2. Any other value
                    // skips both branches and saves nothing.
                    if (saveFileDialog.FilterIndex == Convert.ToInt32(CalculationEnum.OutFormat.Excel))
                    {
                        viewResult.ExportToXls(saveFileDialog.FileName);
                    }
                    else if (saveFileDialog.FilterIndex == Convert.ToInt32(CalculationEnum.OutFormat.Txt))
                    {
                        // Cells are tab-separated and written in Encoding.Default, which depends
                        // on the platform and the system settings.
                        viewResult.ExportToText(saveFileDialog.FileName, "\t", false, Encoding.Default);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UClientUI.Statistics.Calculation.CalculationUI", "sbtnExport_Click", ex.ToString(), "保存计算结果失败", "保存计算结果失败");
            }
        }

        /// <summary>
        /// 列表项：名称（列名或统计量名）和显示的标题
        /// </summary>
        private class FieldItem
        {
            /// <summary>
            /// ToString returns Title, so the checked lists display the title while Name keeps the
            /// column or enum name that the code uses.
            /// </summary>
            public FieldItem(string name, string title) { Name = name; Title = title; }
            public string Name;
            public string Title;
            public override string ToString() { return Title; }
        }
    }
}
