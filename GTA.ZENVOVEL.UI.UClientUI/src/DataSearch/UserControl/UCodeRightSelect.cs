/*
 * Lets the user move codes from a candidate grid (ucGridControl1) into a selected grid
 * (ucGridControl2), by hand, by search, by importing a txt or xls file or by pasting from the
 * clipboard, and writes the selection back to a file. Both grids show views over one DataTable: a
 * row counts as selected when its IsSelect column is true, and the selected grid is rebuilt as a
 * DataView filtered on IsSelect and sorted by CODE, so adding or removing a code only flips that
 * flag. Search and import filter the shared CDataQueryCommon.HavingDataView by language and code.
 * File import and paste both hand a quoted, comma-separated code list to GetAvailabilityStockList,
 * and m_Plaster, set only during a paste, picks which message and report texts that method uses.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery;
using System.Data;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraExport;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Views.Base;
using GTA.ZENVOVEL.UI.UClientUI.Properties;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.SERVICE.RalleMex;
using GTA.ZENVOVEL.COMM.EntityClass.Log;

namespace GTA.ZENVOVEL.UI.UClientUI.DataSearch.UserControl
{
    public partial class UCodeRightSelect : DevExpress.XtraEditors.XtraUserControl
    {
        #region 参数定义
        /// <summary>
        /// 当前类型标识
        /// </summary>
        private int m_ModelTypeID = int.MaxValue;

        /// <summary>
        /// 选择导入文件名
        /// </summary>
        string m_fileName = string.Empty;

        /// <summary>
        /// 已选数据个数
        /// </summary>
        private string m_LabelTextCount = string.Empty;

        /// <summary>
        /// 是否重新查询代码
        /// </summary>
        bool m_ReFindCode = false;

        /// <summary>
        /// 是否为剪切板导入
        /// </summary>
        private bool m_Plaster = false;
        #endregion 参数定义

        #region 属性
        /// <summary>
        /// 设置已选代码数据源
        /// </summary>
        public object SelectDataSource
        {
            // The cast with as yields null when the grid holds anything other than a DataView.
            get { return ucGridControl2.DataSource as DataView; }
            // Assigns the source directly; unlike StandByDataSource this refreshes neither label
            // nor selected view.
            set { ucGridControl2.DataSource = value; }
        }

        /// <summary>
        /// 设置已选代码表格控件
        /// </summary>
        public GridView SelectDataGridView
        {
            get { return ucGridControl2.DataGridView; }
            set { ucGridControl2.DataGridView = value; }
        }

        /// <summary>
        /// 设置备选代码数据源
        /// </summary>
        public object StandByDataSource
        {
            get { return ucGridControl1.DataSource as DataView; }
            set
            {
                // The candidate source is set first so the cast below and GetView both read the
                // new view.
                ucGridControl1.DataSource = value;
                DataView dv = (DataView)ucGridControl1.DataSource;
                int _Count = 0;
                // A missing view counts as zero candidates in the label.
                if (dv != null)
                    _Count = dv.Count;
                
                // BackUpCode is a format resource that receives the candidate count.
                txt_CodeSelect.Text = string.Format(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.BackUpCode, _Count);

                // GetView rebuilds the selected grid from rows already flagged IsSelect in the new
                // table, so preselected rows appear at once.
                GetView();

            }
        }

        /// <summary>
        /// 设置是否重新查询代码
        /// </summary>
        public bool ReFindCode
        {
            get { return m_ReFindCode; }
            set
            {
                m_ReFindCode = value;
                // Only a true value triggers a search; setting false merely stores the flag.
                if (m_ReFindCode)
                    FindCodeForCondition();
            }
        }

        /// <summary>
        /// 设置当前类型
        /// </summary>
        public int ModelTypeID
        {
            // m_ModelTypeID starts at int.MaxValue; GetAvailabilityStockList compares against that
            // value to decide whether to reset the shared view's filter, and saving to txt passes
            // it to SavedCodesCommon.
            get { return m_ModelTypeID; }
            set { m_ModelTypeID = value; }
        }

        /// <summary>
        /// 设置已选数量
        /// </summary>
        public string LabelTextCount
        {
            get { return m_LabelTextCount; }
            set
            {
                m_LabelTextCount = value;
                // Null or empty is replaced by " 0", so the label shows SelectedCode formatted
                // with " 0" instead of a blank count.
                if (m_LabelTextCount == null || m_LabelTextCount == string.Empty)
                    m_LabelTextCount = " 0";

                txt_CodeSelected.Text = string.Format(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.SelectedCode, m_LabelTextCount);
            }
        }

        #endregion 属性

        public UCodeRightSelect()
        {
            InitializeComponent();
        }

        #region 事件
        private void UCodeRightSelect_SizeChanged(object sender, EventArgs e)
        {
             // Keeps the candidate side at half the control width minus 25 pixels; a width of 800
             // gives 375.
             panelControl3.Width = this.Width / 2 - 25;
        }
        #endregion 事件

        #region 控制事件
        //加载
        private void Form_Load(object sender, EventArgs e)
        {
            // Columns are set up before the DesignMode check, so they are built in the designer
            // too.
            LoadUCGridColumn();
            // Double-click handlers are wired only at run time: a double-click on a candidate adds
            // it, on a selected row removes it.
            if (!DesignMode)
            {
                ucGridControl1.DouClickEvent = new UCGridControl.DoubleClickSelectHander(DouAddClickEvent_ItemClick);
                ucGridControl2.DouClickEvent = new UCGridControl.DoubleClickSelectHander(DouDelClickEvent_ItemClick);
            }
        }


        #endregion 控制事件

        #region  方法

        /// <summary>
        /// 加载视图
        /// </summary>
        private void GetView()
        {
            // Needs a bound candidate view; without one the selected grid and its label are left
            // unchanged.
            if (ucGridControl1.DataSource != null)
            {
                DataTable result = (ucGridControl1.DataSource as DataView).Table;
                // An empty table also leaves the selected grid as it was.
                if (result != null && result.Rows.Count > 0)
                {
                    // The filter "IsSelect" keeps rows whose boolean IsSelect is true; CurrentRows
                    // takes added, modified and unchanged rows.
                    DataView dv = new DataView(result, "IsSelect", "", DataViewRowState.CurrentRows);
                    dv.Sort = "CODE";
                    // The new view shares its table with the candidate view, so later IsSelect
                    // edits show up in both grids.
                    ucGridControl2.DataSource = dv;

                    int _SelectCount = 0; ;
                    if (dv != null)
                    {
                        _SelectCount = dv.Count;
                    }
                    txt_CodeSelected.Text = string.Format(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.SelectedCode, _SelectCount);
                }
            }
        }

        /// <summary>
        ///加载 DataGridControl
        /// </summary>
        private void LoadUCGridColumn()
        {
            // Builds four column descriptors per grid: CODE and TITLE visible with resource
            // captions, IsSelect and DESCRIPTION present but hidden.
            AddColumn column1 = new AddColumn();
            AddColumn column2 = new AddColumn();
            AddColumn column3 = new AddColumn();
            AddColumn column4 = new AddColumn();
            column1.COLUMNDATATYPE = "";
            column1.ColumnIsBool = false;
            column1.IsSetFocusedColumn = false;
            column1.IsVisible = true;
            column1.Key = "CODE";
            column1.Value = Resources.Code;

            column2.COLUMNDATATYPE = "";
            column2.ColumnIsBool = false;
            column2.IsSetFocusedColumn = false;
            column2.IsVisible = true;
            column2.Key = "TITLE";
            column2.Value = Resources.ShortName;

            column3.COLUMNDATATYPE = "";
            column3.ColumnIsBool = false;
            column3.IsSetFocusedColumn = false;
            column3.IsVisible = false;
            column3.Key = "IsSelect";
            column3.Value = "";

            column4.COLUMNDATATYPE = "";
            column4.ColumnIsBool = false;
            column4.IsSetFocusedColumn = false;
            column4.IsVisible = false;
            column4.Key = "DESCRIPTION";
            column4.Value = Resources.PARTICULARDESCRIPTION;

            ucGridControl1.UCNewGridColumns.Add(column1);
            ucGridControl1.UCNewGridColumns.Add(column2);
            ucGridControl1.UCNewGridColumns.Add(column3);
            ucGridControl1.UCNewGridColumns.Add(column4);

            // AddColumnIntoView turns the descriptors gathered in UCNewGridColumns into grid
            // columns, so it runs after all the Add calls.
            ucGridControl1.AddColumnIntoView();

            // The selected grid gets its own descriptor objects with the same settings rather than
            // reusing those of the candidate grid.
            AddColumn column11 = new AddColumn();
            AddColumn column12 = new AddColumn();
            AddColumn column13 = new AddColumn();
            AddColumn column14 = new AddColumn();
            column11.COLUMNDATATYPE = "";
            column11.ColumnIsBool = false;
            column11.IsSetFocusedColumn = false;
            column11.IsVisible = true;
            column11.Key = "CODE";
            column11.Value = Resources.Code;

            column12.COLUMNDATATYPE = "";
            column12.ColumnIsBool = false;
            column12.IsSetFocusedColumn = false;
            column12.IsVisible = true;
            column12.Key = "TITLE";
            column12.Value = Resources.ShortName;

            column13.COLUMNDATATYPE = "";
            column13.ColumnIsBool = false;
            column13.IsSetFocusedColumn = false;
            column13.IsVisible = false;
            column13.Key = "IsSelect";
            column13.Value = "";

            column14.COLUMNDATATYPE = "";
            column14.ColumnIsBool = false;
            column14.IsSetFocusedColumn = false;
            column14.IsVisible = false;
            column14.Key = "DESCRIPTION";
            column14.Value = Resources.PARTICULARDESCRIPTION;

            ucGridControl2.UCNewGridColumns.Add(column11);
            ucGridControl2.UCNewGridColumns.Add(column12);
            ucGridControl2.UCNewGridColumns.Add(column13);
            ucGridControl2.UCNewGridColumns.Add(column14);

            ucGridControl2.AddColumnIntoView();

        }

        /// <summary>
        /// 双击添加代码事件
        /// </summary>
        private void DouAddClickEvent_ItemClick()
        {
            AddCode_Common();
        }

        /// <summary>
        /// 双击删除代码事件
        /// </summary>
        private void DouDelClickEvent_ItemClick()
        {
            DeleteCode_Common();
        }

        #region 添加代码
        /// <summary>
        /// 添加代码
        /// </summary>
        private void AddCode_Common()
        {
            // Returns without change if the candidate grid has no source, no rows or no chosen
            // row.
            if (ucGridControl1.DataSource == null || ucGridControl1.DataGridView.SelectedRowsCount < 1 || ucGridControl1.DataGridView.RowCount < 1)
                return;
            int[] aaa = ucGridControl1.DataGridView.GetSelectedRows();
            DataView dv = (ucGridControl1.DataSource as DataView);
            if (dv == null || dv.Count < 1)
                return;

            // Row handle i is taken as position i in the view; sorting is switched off for this
            // grid in the designer. Chosen rows are only flagged, not moved, so they stay in the
            // candidate grid.
            for (int i = 0; i < dv.Count; i++)
            {
                if(ucGridControl1.DataGridView.IsRowSelected(i))
                    dv[i]["IsSelect"] = true;
            }
            // Commits the flag edits to the table before the selected view is rebuilt from it.
            dv.Table.AcceptChanges();

            // A new filtered view is built on every add; for example flagging codes 3 and 1 gives
            // a selected grid listing 1 then 3.
            DataView dataview = new DataView(dv.Table, "IsSelect", "", DataViewRowState.CurrentRows);
            dataview.Sort = "CODE";
            ucGridControl2.DataSource = dataview;
            if (dataview != null)
            {
                // The label shows the total now flagged, not only the rows just added.
                txt_CodeSelected.Text = string.Format(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.SelectedCode, dataview.Count);
            }
        }

        /// <summary>
        /// 删除代码
        /// </summary>
        private void DeleteCode_Common()
        {
            // Returns if the selected grid is empty or nothing in it is chosen.
            if (ucGridControl2.DataSource == null || ucGridControl2.DataGridView.SelectedRowsCount < 1 || ucGridControl2.DataGridView.RowCount < 1)
                return;

            DataView dv = (ucGridControl2.DataSource as DataView);
            List<string> selectRows = new List<string>();

            // Codes are collected first because clearing IsSelect drops a row from this
            // IsSelect-filtered view and shifts the later positions; each code is then found again
            // by value below.
            for (int i = 0; i < ucGridControl2.DataGridView.RowCount; i++)
            {
                if (ucGridControl2.DataGridView.IsRowSelected(i))
                {
                    string code = dv[i]["CODE"].ToString();
                    selectRows.Add(code);
                }
            }

            for (int j = 0; j < selectRows.Count; j++)
            {
                string str = selectRows[j];
                for (int i = 0; i < dv.Count; i++)
                {
                    // Stops at the first match, so one flag is cleared per collected entry.
                    if (dv[i]["CODE"].ToString() == str)
                    {
                        dv[i]["IsSelect"] = false;
                        break;
                    }
                }
            }

            // dv.Count is read after the edits, so it counts the rows still flagged; when none
            // remain the label shows "0".
            if (dv != null && dv.Count > 0)
            {
                dv.Table.AcceptChanges();
                txt_CodeSelected.Text = string.Format(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.SelectedCode, dv.Count);

            }
            else
            {
                txt_CodeSelected.Text = string.Format(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.SelectedCode, "0");
            }

            // Focus returns to the candidate grid after a removal.
            ucGridControl1.Focus();
        }

        /// <summary>
        /// 添加代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddCode(object sender, EventArgs e)
        {
            AddCode_Common();
        }

        #endregion 添加代码

        #region 删除代码
        /// <summary>
        /// 删除代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteCode(object sender, EventArgs e)
        {
            DeleteCode_Common();
        }

        /// <summary>
        /// 全部添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddCodeAll(object sender, EventArgs e)
        {
            // The selected grid is unbound first and rebound only if the candidate view has rows.
            ucGridControl2.DataSource = null;
            DataView dvSelect = new DataView();
            // Refers to the candidate view itself, so the flags set below land on the shared
            // table.
            dvSelect = (DataView)ucGridControl1.DataSource;

            if (dvSelect != null && dvSelect.Count > 0)
            {
                // Only rows visible through the current search filter are flagged; after a search
                // matching 5 of 200 rows, only those 5 are added.
                for (int i = 0; i < dvSelect.Count; i++)
                {
                    dvSelect[i]["IsSelect"] = true;
                }

                dvSelect.Table.AcceptChanges();
                // Same rebuild as a single add: every flagged row of the table, sorted by CODE.
                DataView dataview = new DataView(dvSelect.Table, "IsSelect", "", DataViewRowState.CurrentRows);
                dataview.Sort = "CODE";
                ucGridControl2.DataSource = dataview;
                if (dataview != null)
                {
                    txt_CodeSelected.Text = string.Format(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.SelectedCode, dataview.Count);
                }
            }
        }

        /// <summary>
        /// 全部删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteCodeAll(object sender, EventArgs e)
        {
            // Removing all goes through ClearCode, which file import also calls before loading.
            ClearCode();
        }

        /// <summary>
        /// 清空代码
        /// </summary>
        private void ClearCode()
        {
            // Nothing to clear when the selected grid is unbound or empty.
            if (ucGridControl2.DataSource == null || ucGridControl2.DataGridView.RowCount < 1)
                return;

            DataView dv = new DataView();
            List<string> selectRows = new List<string>();

            dv = ucGridControl2.DataSource as DataView;

            // Every row of the selected grid is collected, not just chosen ones; positions shift
            // as flags are cleared, hence the lookup by code below.
            for (int i = 0; i < ucGridControl2.DataGridView.RowCount; i++)
            {
                string code = dv[i]["CODE"].ToString();
                selectRows.Add(code);
            }

            for (int j = 0; j < selectRows.Count; j++)
            {
                string str = selectRows[j];
                for (int i = 0; i < dv.Count; i++)
                {
                    if (dv[i]["CODE"].ToString() == str)
                    {
                        dv[i]["IsSelect"] = false;
                        break;
                    }
                }
            }

            int _CodeSelectCount = 0;
            // Counts rows still flagged; the label shows 0 once the view has emptied.
            if (dv != null && dv.Count > 0)
            {
                dv.Table.AcceptChanges();
                _CodeSelectCount = dv.Count;
            }

            txt_CodeSelected.Text = string.Format(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.SelectedCode, _CodeSelectCount);

            ucGridControl1.Focus();

        }

        #endregion 删除代码

        #region 查找代码
        /// <summary>
        /// 查找代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FindCode(object sender, EventArgs e)
        {
            FindCodeForCondition();
        }

        /// <summary>
        /// 按条件查字
        /// </summary>
        private void FindCodeForCondition()
        {
            string Find_CodeOrName = string.Empty;
            // Trimmed so a search of only spaces acts like an empty search.
            Find_CodeOrName = txt_codelike.Text.Trim();

            #region 从切片中查找

            // Does nothing until the shared view is initialized and its table has rows.
            if (CDataQueryCommon.HavingDataView.IsInitialized && CDataQueryCommon.HavingDataView.Table.Rows.Count > 0)
            {
                if (Find_CodeOrName == null || Find_CodeOrName == string.Empty)
                {
                    // An empty search shows every code of the current language, sorted by CODE.
                    CDataQueryCommon.HavingDataView.RowFilter = string.Format(" LANGTYPEID='{0}'", CDataQueryCommon.m_LangTypeID);

                    CDataQueryCommon.HavingDataView.Sort = "CODE";

                    ucGridControl1.DataSource = CDataQueryCommon.HavingDataView;
                    txt_CodeSelect.Text = string.Format(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.BackUpCode, CDataQueryCommon.HavingDataView.Count);
                }
                else
                {
                    // A non-empty search uses the table's default view, a DataView other than
                    // HavingDataView over the same table, so the shared view's own filter is left
                    // as it is.
                    DataTable dt = CDataQueryCommon.HavingDataView.Table;

                    DataView dv = dt.DefaultView;

                    // Escapes the text for a LIKE pattern: brackets are dropped, *, %, +, - and /
                    // are wrapped in brackets and quotes are doubled; for example 60%'a becomes
                    // 60[%]''a.
                    Find_CodeOrName = Find_CodeOrName.Replace("[", string.Empty).Replace("]", string.Empty)
                        .Replace("*", "[*]").Replace("%", "[%]").Replace("+", "[+]")
                        .Replace("-", "[-]").Replace("/", "[/]").Replace("'", "''");

                    // Matches the text anywhere in CODE, TITLE or PY, limited to the current
                    // language.
                    dv.RowFilter = string.Format("(CODE LIKE '%{0}%' OR TITLE LIKE '%{1}%' OR PY LIKE '%{2}%') AND LANGTYPEID='{3}'", Find_CodeOrName, Find_CodeOrName, Find_CodeOrName, CDataQueryCommon.m_LangTypeID);
                    dv.Table.AcceptChanges();
                    dv.Sort = "CODE";
                    // The candidate grid now shows this view; the selected grid keeps its own
                    // view, so codes selected outside the match stay selected.
                    ucGridControl1.DataSource = dv;
                    txt_CodeSelect.Text = string.Format(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.BackUpCode, dv.Count);
                }
            }

            #endregion

        }
        #endregion 查找代码

        #region 导入代码
        /// <summary>
        /// 导入代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ImportCodes_Click(object sender, EventArgs e)
        {
            // FilterCondition is the same file filter that saving uses.
            openFileDialog1.Filter = Resources.FilterCondition;
            openFileDialog1.FileName = string.Empty;
            DialogResult dr = openFileDialog1.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // Clears the current selection first, so an import replaces it rather than adding
                // to it.
                ClearCode();

                lblbtn_message.Text = Resources.LBLIMPORTCODEMESSAGE;
                lblbtn_message.Visible = true;
                // DoEvents lets the message paint before the import work runs on the UI thread.
                Application.DoEvents();

                m_fileName = openFileDialog1.FileName;

                // Needs a dot after the first character; a name without one skips the import but
                // still hides the message.
                if (m_fileName != null && m_fileName != string.Empty && m_fileName.LastIndexOf(".") > 0)
                {
                    // Takes the text after the last dot, so codes.txt gives txt. The comparison
                    // below is exact, so TXT or xlsx match neither branch and nothing is imported.
                    string extend = m_fileName.Substring(m_fileName.LastIndexOf(".") + 1, m_fileName.Length - m_fileName.LastIndexOf(".") - 1);

                    // Both shared static result strings are cleared before the import and read
                    // back after it.
                    CCommonMethod.AvailabilityStr = string.Empty;
                    CCommonMethod.InvalidationStr = string.Empty;

                    if (extend == "txt")
                    {
                        CCommonMethod.ImportCodesFromTXT(m_fileName);
                        // GetAvailabilityStockList turns the two result strings into a selection
                        // and a report of codes not found.
                        GetAvailabilityStockList(CCommonMethod.AvailabilityStr, CCommonMethod.InvalidationStr);
                    }
                    else if (extend == "xls")
                    {
                        CCommonMethod.ImportCodesFromExcel(m_fileName);
                        GetAvailabilityStockList(CCommonMethod.AvailabilityStr, CCommonMethod.InvalidationStr);
                    }
                }

                lblbtn_message.Visible = false;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// 设置可用数据类表
        /// </summary>
        private void GetAvailabilityStockList(string _AvailabilityCodesStr, string _InvalidationCodesStr)
        {
            // A null or empty available list means nothing in the source was usable, and only a
            // message is shown.
            if (_AvailabilityCodesStr != null && _AvailabilityCodesStr != string.Empty)
            {
                // dv is the candidate view as currently bound, which may be a search view or one
                // set through StandByDataSource.
                DataView dv = (DataView)ucGridControl1.DataSource;
                // An empty placeholder view, used when there is no candidate view to keep.
                DataView dvStandBy = new DataTable().DefaultView;

                if (dv != null && dv.Count > 0)
                {
                    // This keeps the candidate filter and sort as they are before the shared view
                    // is refiltered below. The new view is bound back to the candidate grid, so
                    // that grid still shares the table with the selected grid.
                    dvStandBy = new DataView(dv.Table, dv.RowFilter, dv.Sort, dv.RowStateFilter);
                }

                // _AvailabilityCodesStr goes straight into the IN clause, so it must be a list of
                // quoted codes such as '600000','600001'.
                CDataQueryCommon.HavingDataView.RowFilter = string.Format("LANGTYPEID = '{0}' and CODE in ({1})", CDataQueryCommon.m_LangTypeID, _AvailabilityCodesStr);

                // Count is the number of listed codes found for the current language.
                if (CDataQueryCommon.HavingDataView != null && CDataQueryCommon.HavingDataView.Count > 0)
                {
                    for (int i = 0; i < CDataQueryCommon.HavingDataView.Count; i++)
                    {
                        // Flags every matching row; rows already flagged stay flagged.
                        CDataQueryCommon.HavingDataView[i]["IsSelect"] = true;
                    }

                    CDataQueryCommon.HavingDataView.Table.AcceptChanges();
                    DataView dataview = new DataView(CDataQueryCommon.HavingDataView.Table, "IsSelect", "", DataViewRowState.CurrentRows);
                    dataview.Sort = "CODE";
                    // The selected grid shows every flagged row of the table, not only those from
                    // this import.
                    ucGridControl2.DataSource = dataview;
                    ucGridControl1.DataSource = dvStandBy;

                    if (dataview != null)
                    {
                        txt_CodeSelected.Text = string.Format(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.SelectedCode, dataview.Count);
                    }

                    // Codes that were not found are written to a report only when at least one
                    // code matched.
                    if (_InvalidationCodesStr != null && _InvalidationCodesStr != string.Empty)
                    {
                        string viewFiles = string.Empty;
                        // The report goes to a fixed name in the program folder and is overwritten
                        // each time.
                        viewFiles = System.IO.Path.Combine(Application.StartupPath, string.Format("{0}.txt", Resources.UCodeRightSelect_InvCodes));
                        // Encoding.Unicode writes the report as UTF-16 text.
                        System.IO.TextWriter txtWriter = new System.IO.StreamWriter(viewFiles, false, Encoding.Unicode);
                        // The report heading differs for pasted and imported codes.
                        if (m_Plaster)
                            txtWriter.WriteLine(string.Format("{0}{1}", Resources.UCodeRightSelect_InvCodeForPlaster, _InvalidationCodesStr));
                        else
                            txtWriter.WriteLine(string.Format("{0}{1}", Resources.InvalidationImportCode, _InvalidationCodesStr));
                        txtWriter.Close();


                        // The progress message is hidden before the prompt so it does not sit over
                        // the dialog.
                        if (lblbtn_message.Visible)
                        {
                            lblbtn_message.Visible = false;
                            Application.DoEvents();
                        }

                        //查看无效数据
                        OpenFile(viewFiles);
                    }
                }
                else
                {
                    // Reached when none of the listed codes exist for the current language.
                    if (lblbtn_message.Visible)
                    {
                        lblbtn_message.Visible = false;
                        Application.DoEvents();
                    }

                    string plasterStr = string.Empty;

                    // Paste and file import show different texts for this case.
                    if (m_Plaster)
                    {
                        plasterStr = GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.UCodeRightSelect_PlasterMess;
                    }
                    else
                    {
                        plasterStr = GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.AllImportInvalidation;
                    }

                    MessageBoxService.ShowMessageBox(plasterStr);
                }

                // Without a code model (no code tree) the candidates are the shared view itself, so
                // its import filter is taken off again.
                if (m_ModelTypeID == int.MaxValue)
                {
                    CDataQueryCommon.HavingDataView.RowFilter = string.Format("LANGTYPEID = '{0}'", CDataQueryCommon.m_LangTypeID);
                    ucGridControl1.DataSource = CDataQueryCommon.HavingDataView;
                }
            }
            else
            {
                // Reached when the source gave no usable codes at all.
                if (lblbtn_message.Visible)
                {
                    lblbtn_message.Visible = false;
                    Application.DoEvents();
                }

                string _info = string.Empty;

                // A file import shows the fixed InvalidationFile text; a paste shows the second
                // argument itself, which GetClipboardFormattedData sets to a resource message.
                if (!m_Plaster)
                {
                    MessageBoxService.ShowMessageBox(Resources.InvalidationFile);
                }
                else
                {
                    MessageBoxService.ShowMessageBox(_InvalidationCodesStr);
                }
            }
        }

        /// <summary>
        /// 查看无效下载文件
        /// </summary>
        /// <param name="fileName"></param>
        private void OpenFile(string fileName)
        {
            string _strInclude = string.Empty;
            string _strInvCodes = string.Empty;

            if (m_Plaster)
            {
                _strInclude = Resources.UCodeRightSelect_IsViewPlatserFile;
                _strInvCodes = Resources.UCodeRightSelect_WrongCodes;
            }
            else
            {
                _strInclude = Resources.ViewTheWrongFile;
                _strInvCodes = Resources.WrongCodes;
            }

            // Opening the report is optional; only Yes starts it.
            if (MessageBox.Show(_strInclude, _strInvCodes, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Process p = new Process();
                    p.StartInfo.FileName = fileName;
                    // The Open verb hands the file to the program associated with its extension.
                    p.StartInfo.Verb = "Open";
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    p.Start();
                }
                catch
                {
                    // Any failure to start, such as no associated program, ends in this message.
                    MessageBox.Show(this, Resources.NoFoundTool, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);

                }
            }

        }
        #endregion 导入代码

        #region 保存代码
        /// <summary>
        /// 保存代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_SavedCodes_Click(object sender, EventArgs e)
        {
            DataView dv = new DataView();

            dv = ucGridControl2.DataSource as DataView;

            // Saving needs at least one selected code; otherwise a message says there is nothing
            // to save.
            if (dv != null && dv.Count > 0)
            {
                string _fileName = CCommonMethod.ShowSaveFileDialog(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.FilterTitle, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.FilterCondition);

                // The progress message is shown after the dialog returns, whatever name comes
                // back.
                lblbtn_message.Text = Resources.LBLEXPORTCODEMESSAGE;
                lblbtn_message.Visible = true;
                Application.DoEvents();

                // Same dot and extension rules as import: only txt and xls, matched exactly.
                if (_fileName != null && _fileName != string.Empty && _fileName.LastIndexOf(".") > 0)
                {
                    string extend = _fileName.Substring(_fileName.LastIndexOf(".") + 1, _fileName.Length - _fileName.LastIndexOf(".") - 1);

                    if (extend == "txt")
                    {
                        // SavedCodesCommon writes the text file; a false result is reported with
                        // the NoDataToSaved text.
                        if (CCommonMethod.SavedCodesCommon(dv, m_ModelTypeID, _fileName))
                        {
                            lblbtn_message.Visible = false;
                            Application.DoEvents();
                            MessageBoxService.ShowMessageBox(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.SavedCodesSuccess);
                        }
                        else
                        {
                            lblbtn_message.Visible = false;
                            Application.DoEvents();
                            MessageBoxService.ShowMessageBox(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.NoDataToSaved);
                        }
                    }
                    else if (extend == "xls")
                    {
                        try
                        {
                            // A false result from ExportTo shows no message; only IOException is
                            // caught here.
                            if (ExportTo(new ExportXlsProvider(_fileName)))
                            {
                                lblbtn_message.Visible = false;
                                Application.DoEvents();
                                MessageBoxService.ShowMessageBox(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.SavedCodesSuccess);
                            }
                        }
                        catch (System.IO.IOException exp)
                        {
                            MessageBoxService.ShowMessageBox(exp.Message);
                        }
                    }
                }

                // Hides the message on every path, including ones that already hid it.
                lblbtn_message.Visible = false;
                Application.DoEvents();
            }
            else
            {
                MessageBoxService.ShowMessageBox(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.NoDataToSaved);
            }
        }

        /// <summary>
        /// 精简导出代码列
        /// </summary>
        /// <param name="provider"></param>
        /// <returns></returns>
        private bool ExportTo(IExportProvider provider)
        {
            Cursor prevCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            DataView dv = (DataView)ucGridControl2.DataSource;
            // ToTable copies the rows and order of the selected view into a separate table, so the
            // export works on the copy and not on the shared table.
            DataTable newdt = dv.ToTable();
            
            // A temporary grid, never added to the control, holds the copy.
            UCGridControl ucGridControl = new UCGridControl();
            ucGridControl.DataSource = newdt.DefaultView;

            if (ucGridControl == null || ucGridControl.DataGridView == null)
            {
                provider.Dispose();
                return false;
            }

            // Columns not fixed to the left are collected first and removed after the loop, since
            // removing while indexing would skip columns.
            ArrayList keepColumns = new ArrayList();
            for (int i = 0; i < ucGridControl.DataGridView.Columns.Count; i++)
            {
                if (ucGridControl.DataGridView.Columns[i].Fixed != FixedStyle.Left)
                {
                    keepColumns.Add(ucGridControl.DataGridView.Columns[i]);
                }

            }


            foreach (GridColumn col in keepColumns)
            {
                ucGridControl.DataGridView.Columns.Remove(col);
            }

            // A second temporary grid is given only CODE and TITLE columns, the ones that go into
            // the file.
            UCGridControl control = new UCGridControl();
            AddColumn column1 = new AddColumn();
            AddColumn column2 = new AddColumn();
            column1.ColumnIsBool = false;
            column1.IsVisible = true;
            column1.Key = "CODE";
            column1.Value = Resources.Code;

            column2.ColumnIsBool = false;
            column2.IsVisible = true;
            column2.Key = "TITLE";
            column2.Value = Resources.ShortName;


            control.UCNewGridColumns.Add(column1);
            control.UCNewGridColumns.Add(column2);

            control.AddColumnIntoView();

            DataTable dt = new DataTable();

            // Rows come from the first temporary grid's source, which still holds the full copy
            // because removing grid columns leaves the data as it is.
            DataView data = (DataView)ucGridControl.DataSource;
            // With no rows the provider is disposed and false is returned, so the caller shows no
            // success message.
            if (data == null || data.Count < 1)
            {
                provider.Dispose();
                return false;
            }

            dt = data.ToTable();
            control.DataSource = dt.DefaultView;

            // The export link writes through the provider passed in, here an xls provider bound to
            // the chosen file.
            BaseExportLink link = control.DataGridView.CreateExportLink(provider);
            ((GridViewExportLink)link).ExpandAll = false;
            link.ExportTo(true);

            // The provider is disposed before each of the method's returns.
            provider.Dispose();
            Cursor.Current = prevCursor;

            return true;
        }
        #endregion 保存代码

        #region 查询焦点定位
        /// <summary>
        /// 查询代码条件定位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_codelike_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the button and then moves focus to that button.
            if (e.KeyCode == Keys.Return)
            {
                FindCode(null, null);
                CodeSearch.Focus();
            }
        }
        #endregion

        #region 代码查询
        /// <summary>
        /// 文本改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_codelike_EditValueChanged(object sender, EventArgs e)
        {
            // Every edit of the search text runs the search again, so the candidate list narrows
            // as the user types.
            FindCode(null, null);
        }
        #endregion

        #region 剪切板
        /// <summary>
        /// 剪切板导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Plaster_Click(object sender, EventArgs e)
        {
            GetClipboardFormattedData();
        }

        /// <summary>
        /// 获取剪切板数据
        /// </summary>
        private void GetClipboardFormattedData()
        {
            try
            {
                object item = null;

                // Only plain text on the clipboard is read; anything else shows the invalid-data
                // message.
                if (Clipboard.ContainsData(DataFormats.Text))
                {
                    item = Clipboard.GetData(DataFormats.Text);
                    string str = item.ToString();

                    string strtemp = string.Empty;
                    strtemp = str.Trim();
                    // ASCII and ideographic spaces become tabs, so the code is the first field
                    // whatever separator was copied.
                    strtemp = strtemp.Replace(" ", "\t").Replace("　", "\t");
                    //解决复制到第二代码时有空格无法导入有效数据问题
                    string[] str1 = Regex.Split(strtemp, "\r\n", RegexOptions.IgnoreCase);
                    // str2 grows into the quoted, comma-separated list that is later handed to
                    // GetAvailabilityStockList.
                    string str2 = string.Empty;

                    // dtCode keeps each pasted code as a row so the ones not found can be picked
                    // out later.
                    DataTable dtCode = new DataTable();
                    dtCode.Columns.Add("CODE", Type.GetType("System.String"));

                    foreach (string s in str1)
                    {
                        // Blank lines are skipped.
                        if (s != null && s != string.Empty)
                        {
                            string[] str3 = Regex.Split(s, "\t", RegexOptions.IgnoreCase);

                            if (str3 != null && str3.Length > 0)
                            {
                                // Only the first field of each line is kept; lines "600000 ABC"
                                // and "600001" give '600000','600001' once the trailing comma is
                                // cut below.
                                str2 = string.Format("{0}'{1}',", str2, str3[0]);
                                DataRow dr = dtCode.NewRow();
                                dr["CODE"] = str3[0].ToString();
                                dtCode.Rows.Add(dr);
                            }
                        }
                    }

                    if (str2.Length > 0)
                        str2 = str2.Substring(0, str2.Length - 1);

                    // Set before any message or report so GetAvailabilityStockList uses the paste
                    // texts; it is cleared after the call and in the catch.
                    m_Plaster = true;

                    if (str2 != null && str2 != string.Empty)
                    {
                        string strCode = string.Empty;
                        // Matching runs on a copy of the shared table, so this filter leaves
                        // HavingDataView as it is.
                        DataTable dtUC = CDataQueryCommon.HavingDataView.Table.Copy();
                        DataView dvUC = dtUC.DefaultView;
                        // Keeps the pasted codes that exist for the current language.
                        dvUC.RowFilter = string.Format(" LANGTYPEID='{0}' and CODE in ({1})", CDataQueryCommon.m_LangTypeID, str2);
                        string strInvCode = string.Empty;

                        if (dvUC != null && dvUC.Count > 0)
                        {
                            for (int i = 0; i < dvUC.Count; i++)
                            {
                                // Joins matched codes with commas and no trailing comma; matches A
                                // and C give 'A','C'.
                                if (i == dvUC.Count - 1)
                                    strCode = string.Format("{0}'{1}'", strCode, dvUC[i]["CODE"].ToString());
                                else
                                    strCode = string.Format("{0}'{1}',", strCode, dvUC[i]["CODE"].ToString());
                            }

                            DataView dvAll = dtCode.DefaultView;
                            // Pasted codes missing from the matched list are the invalid ones;
                            // pasting A, B and C with A and C found leaves strInvCode as 'B'.
                            dvAll.RowFilter = string.Format("CODE not in ({0})", strCode);

                            for (int i = 0; i < dvAll.Count; i++)
                            {
                                if (i == dvAll.Count - 1)
                                    strInvCode = string.Format("{0}'{1}'", strInvCode, dvAll[i]["CODE"].ToString());
                                else
                                    strInvCode = string.Format("{0}'{1}',", strInvCode, dvAll[i]["CODE"].ToString());
                            }

                            dvAll = null;

                        }
                        else
                        {
                            // With no match at all the available list is nulled and the invalid
                            // text becomes a message, which GetAvailabilityStockList then shows.
                            str2 = null;
                            strInvCode = GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.UCodeRightSelect_InvaPlasterData;
                        }

                        dtCode = null;
                        dtUC = null;
                        dvUC = null;

                        // Matched codes are flagged as selected and the rest reported, as for a
                        // file import.
                        GetAvailabilityStockList(str2, strInvCode);
                    }
                    else
                    {
                        MessageBoxService.ShowMessageBox(Resources.UCodeRightSelect_InvaPlasterData);
                    }

                    m_Plaster = false;
                }
                else
                {
                    MessageBoxService.ShowMessageBox(Resources.UCodeRightSelect_InvaPlasterData);
                }

            }
            catch (Exception ex)
            {
                // The flag is cleared here too so a failed paste does not leave later file imports
                // using the paste texts.
                m_Plaster = false;

                // The error goes to both a LogManage text log and UClientUI.Log; nothing is shown
                // to the user.
                LogManage _manage = new LogManage();
                _manage.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity logentity = _manage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.UserControl.UCodeRightSelect", "GetClipboardFormattedData", EnumLogType.System,
                        EnumLogLevel.Error, ex.ToString(), string.Empty, "获取复制到Windows剪切板内的数据异常", string.Empty);

                _manage.Wirte(logentity);

                UClientUI.Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.UserControl.UCodeRightSelect", "GetClipboardFormattedData", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.Error, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Enforce,
                                                   ex.ToString(), string.Empty, "获取复制到Windows剪切板内的数据异常", string.Empty);
            }
        }
        #endregion
        #endregion 方法

    }

}
