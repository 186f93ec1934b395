/*
 * Builds the result area of the main data-query form and exports the grid on screen to Excel.
 * GetTableDataList loads table and field metadata from CGetService for one library ID. It creates
 * one tab page per table, each with a grid, a paging bar, an export button and a settings label,
 * and passes the merged field list to ucTabPageIndexControl1. The export button runs
 * ExportCurrentToExcel, which copies the current grid's view, drops binary and hidden columns, and
 * writes captions, field names and rows to a temp .xls named by CreateTempFileName and GetString
 * before opening it. The two xtraTabControl1 handlers share TableID, FieldList, TableName and
 * DBName: the Changing handler fills them when the field page is left, and the Changed handler
 * reads them to feed the condition page.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Collections;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.ProcessBar;
using GTA.ZENVOVEL.UI.UClientUI.Properties;
using GTA.ZENVOVEL.UI.UClientUI.DataSearch.UserControl;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.COMM.EntityClass.Log;

using GTA.ZENVOVEL.UI.UClientUI.SystemBonfigureSet;
using GTA.ZENVOVEL.SERVICE.RalleMex;
using System.IO;
using DevExpress.XtraGrid.Columns;
using System.Diagnostics;

namespace GTA.ZENVOVEL.UI.UClientUI
{
    /// <summary>
    /// 数据查询主界面
    /// </summary>
    public partial class DataMain : DevExpress.XtraEditors.XtraForm
    {
        #region public method
        /// <summary>
        /// 根据库ID获取当前库下的所有表名称
        /// </summary>
        /// <param name="CONCID">库ID</param>
        private bool GetTableDataList(int CONCID)
        {
            // Starts empty; it is replaced by the filtered, sorted table list built from the table
            // view below.
            DataTable TableNameList = new DataTable();

            // Old pages are cleared first so that a call for another library does not stack pages.
            // The fixed "DataSearch" page is added before the loop, so the table pages follow it
            // in the tab control.
            this.xtc_SerachTable.TabPages.Clear();
            xtc_SerachTable.Visible = true;

            DevExpress.XtraTab.XtraTabPage DataSearchTableTabPage = new DevExpress.XtraTab.XtraTabPage();
            

            DataSearchTableTabPage.Text = Properties.Resources.DataQuery;
            DataSearchTableTabPage.Name = "DataSearch";

            this.xtc_SerachTable.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { DataSearchTableTabPage });

            DataSet ds = new CGetService().GetALONE_FLDS_VIEW();

            DataTable dtALONE_FLDS_VIEW = ds.Tables[0];

            // m_BACKFLDSVIEW is the shared default view of all fields. It is refiltered for each
            // table inside the loop, and after the method returns it keeps the filter of the last
            // table.
            m_BACKFLDSVIEW = dtALONE_FLDS_VIEW.DefaultView;

            DataSet dsTableView = new CGetService().GetTableView();
            DataTable dtTableView = dsTableView.Tables[0];
            DataView dvTableView = new DataView();
            dvTableView = dtTableView.DefaultView;
            // Keeps only the tables for the current language and this library, ordered by
            // SHOWORDER, so tab order follows that column. For example, CONCID 3 yields a filter
            // ending in "CONCID='3'".
            dvTableView.RowFilter = string.Format("LANGTYPEID='{0}' AND CONCID='{1}'", CDataQueryCommon.m_LangTypeID, CONCID);
            dvTableView.Sort = "SHOWORDER";
            TableNameList = dvTableView.ToTable();

            DataTable allFieldTable = new DataTable();

            menu_barsub_resultpage.Enabled = true;
            menu_barsub_fieldpage.Enabled = true;

            // Both context-menu lists are refilled in the loop in the same order as the tabs, so
            // menu entry n names the table on page "DataSearchTable" n.
            menu_barlist_result.Strings.Clear();
            menu_barlist_field.Strings.Clear();

            // Stays false when the filtered list has no rows; the method then disables
            // xtraTabControl1 and returns false.
            bool ISFlag = false;


            #region 动态生成表单
            for (int i = 0, TableNameListlength = TableNameList.Rows.Count; i < TableNameListlength; i++)
            {
                ISFlag = true;

                DevExpress.XtraTab.XtraTabPage DataSearchTablePage = new DevExpress.XtraTab.XtraTabPage();

                // If the Title value cannot be read, the method returns false at once, and pages
                // and menu items added for earlier rows stay in place.
                try
                {
                    DataSearchTablePage.Name = string.Format("DataSearchTable{0}", i.ToString());
                    DataSearchTablePage.Text = TableNameList.Rows[i]["Title"].ToString();

                }
                catch (Exception)
                {
                    return false;
                }

                #region 右键菜单附属
                menu_barlist_result.Strings.Add(DataSearchTablePage.Text);
                menu_barlist_field.Strings.Add(DataSearchTablePage.Text);
                #endregion

                // The whole table row is kept in Tag so that other handlers can read TBID, TBNAME
                // and DBName from the page.
                DataSearchTablePage.Tag = TableNameList.Rows[i];

                this.xtc_SerachTable.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { DataSearchTablePage });

                // Every table gets its own grid and navigator, but all of them share the same row,
                // page-change and export handlers.
                UCGridControl UCGridControl = new UCGridControl();
                UCPageNavigation UC_PageNavigation = new UCPageNavigation();

                UCGridControl.Dock = DockStyle.Fill;
                UCGridControl.UCGridMouseUp = true;
                UCGridControl.UCSetPopupMenuItem = Menu_Grid;

                UCGridControl.UCIsAllowMultiSelect = true;
                UCGridControl.UCFocusedColumnChanged = true;
                UCGridControl.UCAllowColumnMoving = false;
                UCGridControl.GetRowEvent += new UCGridControl.GetRowsView(uccon_GetRowEvent);

                PanelControl PageControl = new PanelControl();

                // This label has no text set here; hovering over it shows a hand cursor and
                // clicking it opens the configuration dialog.
                DevExpress.XtraEditors.LabelControl UpdateCache = new LabelControl();

                UpdateCache.Size = new Size(400, 35);
                UpdateCache.AutoSizeMode = LabelAutoSizeMode.None;
                UpdateCache.Dock = DockStyle.Left;
                UpdateCache.Appearance.Font = new Font("Tahoma", 9.0F, FontStyle.Underline);
                UpdateCache.Appearance.TextOptions.VAlignment = VertAlignment.Center;
                UpdateCache.MouseMove += new MouseEventHandler(_label_MouseMove);
                UpdateCache.Click += new EventHandler(_label_Click);
                UC_PageNavigation.Dock = DockStyle.Right;

                #region Ecport Button
                // The button has no image of its own; _ExportBtn_Paint draws the export picture
                // over it on every repaint.
                SimpleButton _ExportBtn = new SimpleButton();

                _ExportBtn.Size = new Size(30, 16);
                _ExportBtn.ToolTip = Properties.Resources.ExportCurrentData;
                _ExportBtn.Dock = DockStyle.Right;
                _ExportBtn.Appearance.BackColor = Color.Transparent;
                _ExportBtn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                _ExportBtn.Click += new EventHandler(_ExportBtn_Click);
                _ExportBtn.Paint += new PaintEventHandler(_ExportBtn_Paint);
                PageControl.Controls.Add(_ExportBtn);
                #endregion

                UC_PageNavigation.PageIndexChanged += new PageIndexChangedCallBack(ucpage_PageIndexChanged);

                // The export button and the navigator are both docked Right, so the order in which
                // they are added decides which one sits outermost.
                PageControl.Controls.Add(UC_PageNavigation);
                PageControl.Controls.Add(UpdateCache);

                PageControl.Size = new Size(400, 35);
                PageControl.Dock = System.Windows.Forms.DockStyle.Top;


                // The grid fills whatever space the top-docked 35-pixel paging panel leaves.
                DataSearchTablePage.Controls.Add(UCGridControl);
                DataSearchTablePage.Controls.Add(PageControl);


                // The shared view is narrowed to this table's fields in the current language.
                // Merging each result into allFieldTable means that after the loop it holds the
                // fields of every table.
                m_BACKFLDSVIEW.RowFilter = string.Format("TBID = {0} AND LANGTYPEID='{1}'", TableNameList.Rows[i]["TBID"], CDataQueryCommon.m_LangTypeID);
                m_BACKFLDSVIEW.Sort = "SHOWORDER";

                allFieldTable.Merge(m_BACKFLDSVIEW.ToTable());

                #region 增加列表头，不使用控件的正常情况
                // Columns are rebuilt from scratch. Key is the bound FLDNAME, Value is the TITLE
                // caption, and the tag keeps the field row.
                UCGridControl.UCNewGridColumns.Clear();
                UCGridControl.DataGridView.OptionsView.ColumnAutoWidth = false;
                if (m_BACKFLDSVIEW != null && m_BACKFLDSVIEW.Count > 0)
                {
                    for (int j = 0; j < m_BACKFLDSVIEW.Count; j++)
                    {
                        AddColumn adc = new AddColumn();

                        adc.Key = m_BACKFLDSVIEW[j]["FLDNAME"].ToString();
                        adc.Value = m_BACKFLDSVIEW[j]["TITLE"].ToString();

                        adc.ColumnTagValue = m_BACKFLDSVIEW[j].Row;

                        // The data-type table is fetched again for every field and then filtered
                        // by that field's DATATYPEID.
                        DataSet dstv = new GTA.ZENVOVEL.UI.UClientUI.Common.CGetService().GetTCM_DATATYPE();

                        DataView dv = dstv.Tables[0].DefaultView;

                        dv.RowFilter = string.Format("DATATYPEID={0}", m_BACKFLDSVIEW[j]["DATATYPEID"]);

                        if (dv.Count > 0)
                        {
                            // A coded field (ISCODE "1") is typed as Nvarchar only when
                            // m_EncodingInfoTB has rows; otherwise the TYPENAME from the data-type
                            // row is used. If no data-type row matches, COLUMNDATATYPE stays
                            // unset.
                            if (m_EncodingInfoTB == null || m_EncodingInfoTB.Rows.Count < 1 || m_BACKFLDSVIEW[j]["ISCODE"].ToString().Trim() != "1")
                            {
                                adc.COLUMNDATATYPE = dv[0]["TYPENAME"].ToString();
                            }
                            else
                            {
                                adc.COLUMNDATATYPE = "Nvarchar";
                            }


                        }

                        UCGridControl.UCNewGridColumns.Add(adc);
                    }
                    // Runs once per table, after all of that table's columns have been queued.
                    UCGridControl.AddColumnIntoView();
                }
                #endregion
            }
            #endregion

            // This path is taken when the library has no tables for the current language; the
            // field control gets an empty list.
            if (!ISFlag)
            {
                ucTabPageIndexControl1.FIELDSLISTTABLE = new DataTable();
                this.xtraTabControl1.Enabled = false;
                return false;
            }

            this.ucTabPageIndexControl1.TBIDTOFIELD = this.m_TBID;
            this.ucTabPageIndexControl1.FLDNAMETOFIELD = this.m_FLDID;

            // Without a model table, the field control edits a copy of the merged fields. With a
            // model table, it edits a copy of MODELFILEDT, and the merged fields go to BackUpDT
            // with every IsSelect set to false. The copies keep the control from sharing rows with
            // these local tables.
            if( CDataQueryCommon.MODELFILEDT == null )
            {
                this.ucTabPageIndexControl1.m_COLUMDT = allFieldTable.Copy();
                this.ucTabPageIndexControl1.BackUpDT = null;
            }
            else
            {
                this.ucTabPageIndexControl1.m_COLUMDT = CDataQueryCommon.MODELFILEDT.Copy();

                DataTable backUpDT = allFieldTable.Copy();
                // A column added without a type is a string column, so false is stored as "False",
                // which matches the "True" text test in xtraTabControl1_SelectedPageChanged.
                if( backUpDT != null && !backUpDT.Columns.Contains("IsSelect"))
                {
                    backUpDT.Columns.Add("IsSelect");
                    for (int iIndex = 0; iIndex < backUpDT.Rows.Count; iIndex++)
                    {
                        backUpDT.Rows[iIndex]["IsSelect"] = false;
                    }
                }
                this.ucTabPageIndexControl1.BackUpDT = backUpDT.Copy();
                backUpDT = null;
            }

            allFieldTable = new DataTable();

            System.GC.Collect();

            // When orientation is on, the second tab is selected if xtraTabPage1 is visible, and
            // the first tab otherwise.
            if (CDataQueryCommon.IsOrientation)
            {
                if (xtraTabPage1.PageVisible)
                {
                    this.xtraTabControl1.SelectedTabPageIndex = 1;
                }
                else
                {
                    this.xtraTabControl1.SelectedTabPageIndex = 0;
                }
            }

            this.xtc_SerachTable.SelectedTabPageIndex = 0;

            // FIELDSLISTTABLE is set last, after the table ID, field ID, column table and backup
            // table have already been assigned.
            this.ucTabPageIndexControl1.FIELDSLISTTABLE = TableNameList;
          
            return true;
        }
        #endregion

        #region Buttom _ExportBtn

        private void _ExportBtn_Paint(object sender, PaintEventArgs e)
        {
            // These are fallback sizes used only when the sender is not a SimpleButton; otherwise
            // the image is stretched to the button's own size.
            int width = 30;
            int height = 30;

            if (sender is SimpleButton)
            {
                SimpleButton btnControl = (SimpleButton)sender;

                width = btnControl.Width;
                height = btnControl.Height;
            }

            e.Graphics.DrawImage((Bitmap)Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_EXPORT_CURRENTEXCEL, Resources.Culture), 0, 0, width, height);
        }

        /// <summary>
        /// Excel导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _ExportBtn_Click(object sender, EventArgs e)
        {
            // The status caption is set before the export starts; the export itself runs on the UI
            // thread.
            CMainProcessBar.StatusStateBar.Caption = Properties.Resources.BeReady;
            this.ExportCurrentToExcel();
        }

        /// <summary>
        /// _label鼠标移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _label_MouseMove(object sender, MouseEventArgs e)
        {
            Cursor currentCursor = Cursor.Current;
            // WinForms resets Cursor.Current on later mouse messages, so the hand cursor is set
            // again on each move over the label.
            Cursor.Current = Cursors.Hand;
        }

        /// <summary>
        ///  Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _label_Click(object sender, EventArgs e)
        {
            SystemConfigureSetUI CSSU = new SystemConfigureSetUI();

            // Modal: the form waits here until the configuration dialog is closed.
            CSSU.ShowDialog();
        }

        #endregion

        #region 导出Excel

        /// <summary>
        /// 导出当前层Excel
        /// </summary>
        private void ExportCurrentToExcel()
        {
            Cursor oldCursor = Cursor.Current;
            // The wait cursor is restored in finally, on every exit, including the early return
            // and the exception path.
            Cursor.Current = Cursors.WaitCursor;

            #region try 1
            try
            {
                UCGridControl ugc = GetCurrentGridControlInPage();

                // Nothing is exported when there is no grid, data source, column or row; the user
                // gets the NoDataToExport message instead.
                if (ugc == null || ugc.DataGridView == null || ugc.DataSource == null || ugc.DataGridView.Columns.Count < 1 || ugc.DataGridView.RowCount < 1)
                {
                    MessageBoxService.ShowMessageBox(Properties.Resources.NoDataToExport);
                    return;
                }

                DataTable exportTB = new DataTable();

                // The data source is expected to be a DataView. Any other type throws here, and
                // the catch below logs the error.
                DataView dv = (DataView)ugc.DataSource;

                if (dv != null)
                {
                    if (ugc.DataGridView.SortedColumns.Count > 0)
                    {
                        for (int sortindex = 0; sortindex < ugc.DataGridView.SortedColumns.Count; sortindex++)
                        {
                            string sortString = string.Empty;

                            // The order is compared by its upper-cased enum name; an order that is
                            // neither descending nor ascending leaves sortString empty.
                            if (ugc.DataGridView.SortedColumns[sortindex].SortOrder.ToString().ToUpper() == "DESCENDING")
                            {
                                sortString = string.Format("{0} {1}", ugc.DataGridView.SortedColumns[sortindex].FieldName, "DESC");
                            }
                            else if (ugc.DataGridView.SortedColumns[sortindex].SortOrder.ToString().ToUpper() == "ASCENDING")
                            {
                                sortString = string.Format("{0} {1}", ugc.DataGridView.SortedColumns[sortindex].FieldName, "ASC");
                            }
                            dv.Sort = sortString;
                        }
                    }
                    // dv is the grid's own data source, so setting Sort and RowFilter here changes
                    // that view as well. Copying the grid's filter makes the exported rows match
                    // what the grid shows.
                    dv.RowFilter = ugc.DataGridView.RowFilter;

                    // ToTable takes a snapshot, so removing columns below does not affect the
                    // grid.
                    exportTB = dv.ToTable();
                }


                ArrayList list = new ArrayList();

                #region dtreslt
                // Each column's type is looked up by FLDNAME and the grid's Tag as TBID. If the
                // service returns no table, no file is written and no message is shown.
                DataSet FLDSRESLTview = new CGetService().GetFLDS_TYPE_View();

                if (FLDSRESLTview != null && FLDSRESLTview.Tables.Count > 0)
                {
                    DataView dvTemp = FLDSRESLTview.Tables[0].DefaultView;

                    ArrayList columnToRemove = new ArrayList();

                    for (int k = 0; k < exportTB.Columns.Count; k++)
                    {
                        if (exportTB.Columns[k].ColumnName != "IsSelect")
                        {
                            dvTemp.RowFilter = string.Format("FLDNAME = '{0}' and TBID = {1}", exportTB.Columns[k].ColumnName, System.Convert.ToInt32(ugc.Tag));

                            if (dvTemp.Count > 0)
                            {
                                string ColumnType = dvTemp[0]["TYPENAME"].ToString().Trim().ToUpper();

                                // Image, binary and varbinary columns are left out of the file.
                                if (ColumnType == CDataQueryCommon.m_ImageType || ColumnType == CDataQueryCommon.m_BinaryType || ColumnType == CDataQueryCommon.m_VarbinaryType)
                                {
                                    columnToRemove.Add(exportTB.Columns[k]);
                                }
                            }
                        }
                    }

                    // Columns are collected first and removed afterwards, because removing them
                    // inside the index loop would skip the column after each removed one.
                    foreach (System.Data.DataColumn c in columnToRemove)
                    {
                        exportTB.Columns.Remove(c);
                    }

                    // Columns hidden in the grid are also left out, so the file matches the
                    // visible layout.
                    foreach (GridColumn column in ugc.DataGridView.Columns)
                    {
                        if (!column.Visible)
                        {
                            if (exportTB.Columns.Contains(column.FieldName))
                                exportTB.Columns.Remove(column.FieldName);
                        }
                    }

                    // Builds one caption/field-name pair per remaining column, in table order.
                    // IsSelect stays in exportTB but is not added to list, and ExportToExcel reads
                    // only the listed names, so IsSelect never reaches the file. A column with no
                    // matching grid column keeps the default caption.
                    for (int i = 0; i < exportTB.Columns.Count; i++)
                    {
                        if (exportTB.Columns[i].ColumnName != "IsSelect")
                        {
                            string columnName = exportTB.Columns[i].ColumnName;
                            EncapsulationColumnInfo info = new EncapsulationColumnInfo();
                            info.PhysicsName = columnName;
                            foreach (GridColumn column in ugc.DataGridView.Columns)
                            {
                                if (column.FieldName == columnName)
                                {
                                    info.ColumnCaption = column.Caption;
                                    break;
                                }
                            }

                            list.Add(info);
                        }
                    }

                    if (list.Count > 0)
                    {
                        string file = this.ExportToExcel(exportTB, list);

                        // The file is opened only if ExportToExcel actually created it.
                        if (System.IO.File.Exists(file))
                        {
                            this.OpenCurrentFileNoTip(file);
                        }
                    }
                    else
                    {
                        MessageBoxService.ShowMessageBox(Properties.Resources.DataMainUI_NoDataExport);
                    }

                    list = null;
                    columnToRemove = null;
                }
                #endregion
            }
            #endregion

            #region catch (System.Exception ex)
            catch (System.Exception ex)
            {
                // The error is written to both logs. The inner catch swallows logging failures, so
                // no exception leaves the click handler.
                try
                {
                    GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage logmanage = new GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                    logmanage.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                    GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity log = logmanage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "ExportCurrentToExcel", GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.ErrorLog, GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.Error, ex.ToString(), string.Empty, "导出成Excel文件异常", string.Empty);
                    logmanage.Wirte(log);
                    UClientUI.Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "ExportCurrentToExcel", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.ErrorLog, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error, ex.ToString(), string.Empty, "导出成Excel文件异常", string.Empty);

                }
                catch (System.Exception)
                { }
            }
            #endregion 
           

            finally
            {
                Cursor.Current = oldCursor;
            }
        }

        /// <summary>
        /// 把列表中各列的数据写入临时的Excel文件（第1行为列标题，第2行为物理字段名，其后为数据，值均作文本），返回文件路径
        /// </summary>
        private string ExportToExcel(DataTable data, ArrayList _FieldList)
        {
            string fileName = CreateTempFileName();
            // heads[0] holds the captions and heads[1] the field names; both become the first two
            // rows. For example, fields A and B captioned x and y give rows [x,y], [A,B], and then
            // one value row per data row.
            string[][] heads = new string[2][] { new string[_FieldList.Count], new string[_FieldList.Count] };
            for (int i = 0; i < _FieldList.Count; i++)
            {
                heads[0][i] = ((EncapsulationColumnInfo)_FieldList[i]).ColumnCaption;
                heads[1][i] = ((EncapsulationColumnInfo)_FieldList[i]).PhysicsName;
            }
            System.Collections.Generic.List<string[]> rows = new System.Collections.Generic.List<string[]>(heads);
            foreach (DataRow row in data.Rows)
            {
                // Values are read by field name, so each name in the list must exist in data;
                // DBNull values become empty strings.
                rows.Add(Array.ConvertAll(heads[1], name => row[name].ToString()));
            }
            DataExport.ExportMainUI.WriteXls(fileName, rows);
            return fileName;
        }

        /// <summary>
        /// 创建临时文件名称
        /// </summary>
        /// <returns></returns>  
        private string CreateTempFileName()
        {
            //获得临时文件夹
            string path = System.IO.Path.GetTempPath();
            //产生一个新的临时文件名称
            string filename = GetString(8) + ".xls";
            //拼接完整的文件路径
            filename = System.IO.Path.Combine(path, filename);
            //查找是否已经有同名文件存在，没有则返回此文件名称
            for (int i = 0; i < 10000; i++)
            {
                // Makes up to 10000 attempts. An existing file with the chosen name is deleted and
                // the name reused; if the delete fails, a new random name is tried. If every
                // attempt fails, the result is empty.
                if (System.IO.File.Exists(filename))
                {
                    try
                    {
                        //如果已经有同名文件，则删除
                        System.IO.File.Delete(filename);
                        //返回此文件名称
                        return filename;
                    }
                    catch (System.Exception)
                    {
                        //重新产生一个文件路径
                        filename = GetString(8) + ".xls";
                        //拼接完整的文件路径
                        filename = System.IO.Path.Combine(path, filename);
                    }
                }
                else
                {
                    //返回此文件名称
                    return filename;
                }
            }
            //返回此文件名称
            return "";
        }

        /// <summary>
        /// 产生一个指定长度的随机字符串
        /// </summary>
        /// <param name="strLength">要产生的字符串长度</param>
        /// <returns>返回一个随机字符串</returns>
        private string GetString(int strLength)
        {
            // 36 symbols (digits and lowercase letters); eight picks give 36^8, about 2.8 trillion
            // possible names. No symbol is whitespace, so Trim leaves the result unchanged.
            string[] chars = "0,1,2,3,4,5,6,7,8,9,a,b,c,d,e,f,g,h,i,j,k,l,m,n,o,p,q,r,s,t,u,v,w,x,y,z".Split(',');
            string outStr = string.Empty;
            for (int i = 0; i < strLength; i++)
            {
                outStr += chars[Rnd.Next(chars.Length)];
            }
            return outStr.Trim();
        }
        /// <summary>
        /// Excel写入内容
        /// </summary>
        /// <param name="data"></param>
        /// <param name="startRow"></param>
        /// <param name="startColumn"></param>
        /// <param name="_FieldList"></param>
        private void WriteDataToExcel(DataTable data, int startRow, int startColumn, ArrayList _FieldList)
        {
            // Starts a hidden Excel instance through COM interop and adds a new workbook.
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.ApplicationClass();

            excel.Visible = false;

            Microsoft.Office.Interop.Excel.Workbook workbook = excel.Application.Workbooks.Add(true);

            #region 写内容

            for (int row = 0; row <= data.Rows.Count - 1; row++)
            {
                for (int col = 0; col <= data.Columns.Count - 1; col++)
                {
                    // Row and column indexes are 1-based. The leading apostrophe makes Excel keep
                    // each value as text, so "00123" is not turned into 123.
                    excel.Cells[startRow + row, startColumn + col] = "'" + data.Rows[row][col].ToString();
                }
            }
            #endregion

            #region 表头
            Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets[1];

            // Two rows are inserted at the top, which shifts the data down by two. A startRow of 1
            // therefore ends up at row 3, below the caption row and the field-name row.
            Microsoft.Office.Interop.Excel.Range range = worksheet.get_Range(worksheet.Cells[1, 1], worksheet.Cells[1, 1]);
            range.Select();
            range.EntireRow.Insert(System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            range = worksheet.get_Range(worksheet.Cells[1, 1], worksheet.Cells[1, 1]);
            range.Select();
            range.EntireRow.Insert(System.Reflection.Missing.Value, System.Reflection.Missing.Value);

            for (int i = 0; i < _FieldList.Count; i++)
            {
                EncapsulationColumnInfo info = (EncapsulationColumnInfo)_FieldList[i];
                Microsoft.Office.Interop.Excel.Range rangeTitle = worksheet.get_Range(worksheet.Cells[1, i + 1], worksheet.Cells[1, i + 1]);
                rangeTitle.Value2 = string.Format("{0}", info.ColumnCaption);
                // ColorIndex 15 is a palette index; both header rows get the same fill.
                rangeTitle.Interior.ColorIndex = 15;

                Microsoft.Office.Interop.Excel.Range rangePhysics = worksheet.get_Range(worksheet.Cells[2, i + 1], worksheet.Cells[2, i + 1]);
                rangePhysics.Value2 = string.Format("{0}", info.PhysicsName);
                rangePhysics.Interior.ColorIndex = 15;
            }
            #endregion

            // Excel is made visible with the workbook left unsaved.
            excel.Visible = true;
        }

        /// <summary>
        /// Opens the file with the shell "Open" verb, which launches the associated application
        /// without asking first. If the start fails, the NoFoundTool message is shown.
        /// </summary>
        private void OpenCurrentFileNoTip(string fileName)
        {
            try
            {
                (new Process { StartInfo = { FileName = fileName, Verb="Open", WindowStyle = ProcessWindowStyle.Normal } }).Start();
            }
            catch
            {
                MessageBox.Show(this, Resources.NoFoundTool, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// 打开指定路径下的文件
        /// </summary>
        /// <param name="fileName">文件名</param>
        private void OpenCurrentFile(string fileName)
        {
            // Same as OpenCurrentFileNoTip, but the user is asked Yes/No first, and nothing opens
            // on No.
            if (MessageBox.Show(Resources.IsViewExportFile, Resources.ExportToExcel, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    (new Process { StartInfo = { FileName = fileName, Verb="Open", WindowStyle = ProcessWindowStyle.Normal } }).Start();
                }
                catch
                {
                    MessageBox.Show(this, Resources.NoFoundTool, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        #endregion


        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Entering the condition page requires at least one field of TableID with IsSelect
            // equal to "True". TableID and FieldList are those captured by
            // xtraTabControl1_SelectedPageChanging.
            if (this.xtraTabControl1.SelectedTabPage.Name == this.xtraTabPage3.Name)
            {
                bool flag = false;
                if (FieldList.Rows.Count != 0)
                {
                    // Builds a filter such as "TBID=12" over the current rows only.
                    DataView dtg = new DataView(FieldList, "TBID=" + TableID, "", DataViewRowState.CurrentRows);

                    for (int i = 0; i < dtg.Count; i++)
                    {
                        if (dtg[i]["IsSelect"].ToString() == "True")
                        {
                            flag = true;
                        }
                    }
                }

                if (!flag)
                {
                    // Without a selected field, the selection goes back to the field page before
                    // the message is shown.
                    xtraTabControl1.SelectedTabPage = xtraTabPage2;
                    MessageBoxService.ShowMessageBox(Properties.Resources.PleaseSelectField);
                    return;
                }

                this.uConditionSelect1.TableName = TableName;
                // The condition control receives only the selected fields of this table.
                this.uConditionSelect1.FieldList = new DataView(FieldList, "IsSelect=True" + " and TBID=" + TableID, "", DataViewRowState.CurrentRows);
            }
            else if (this.xtraTabControl1.SelectedTabPage.Name == this.xtraTabPage2.Name)
            {
                this.menu_barsub_fieldpage.Enabled = true;
            }
        }

        #region xtc_TopicType 选择中......
        /// <summary>
        /// 改变选中的TABPAGE
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Changing fires before the selection moves, so SelectedTabPage is still the page
            // being left. Leaving the field page captures the chosen table's TBID, TBNAME, DBName
            // and field list for the Changed handler.
            if (this.xtraTabControl1.SelectedTabPage.Name == this.xtraTabPage2.Name)
            {
                if (this.xtraTabPage2.Controls[0].Controls.Count != 0)
                {
                    if (((DevExpress.XtraTab.XtraTabControl)this.ucTabPageIndexControl1.Controls[0]).SelectedTabPage != null)
                    {
                        // The casts expect the first child of ucTabPageIndexControl1 to be an
                        // XtraTabControl whose selected page has a DataRow Tag and a UCFieldSelect
                        // as its first control.
                        TableID = Convert.ToInt32(((DataRow)((DevExpress.XtraTab.XtraTabControl)this.ucTabPageIndexControl1.Controls[0]).SelectedTabPage.Tag)["TBID"]);
                        FieldList = ((UCFieldSelect)((DevExpress.XtraTab.XtraTabControl)this.ucTabPageIndexControl1.Controls[0]).SelectedTabPage.Controls[0]).FieldCodeList;
                        TableName = ((DataRow)((DevExpress.XtraTab.XtraTabControl)this.ucTabPageIndexControl1.Controls[0]).SelectedTabPage.Tag)["TBNAME"].ToString();

                        DBName = ((DataRow)((DevExpress.XtraTab.XtraTabControl)this.ucTabPageIndexControl1.Controls[0]).SelectedTabPage.Tag)["DBName"].ToString();
                    }
                }
            }
        }
        

        #endregion

        
    }
}
