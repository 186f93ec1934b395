/*
 * Manages the code and field contents of the grids on the custom query form's tabs. It imports a
 * set of codes into the active grid, exports the grid's codes to xls or text, fits column widths,
 * and deletes selected rows, the focused field or every field that is not fixed. Most operations
 * start from GetCurrentGridControlInPanel, which supplies the grid of the selected tab. Left-fixed
 * columns act as the permanent code/title columns and are never removed by the field deletions.
 * After rows are removed, SettingColumnDistill refreshes the CDistillListData snapshot held in the
 * grid's Tag. When the tab changes, the handler rebuilds the advanced-filter table, the menu state
 * and the ucBuckUpFields1 field list from the page shown, while lblbtn_message plus
 * Application.DoEvents serves as a busy notice around slow steps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraTab;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter;
using System.Diagnostics;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;

using GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls;

using System.IO;
using GTA.ZENVOVEL.COMM.CommonClass;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery
{
    /// <summary>
    /// 自定义界面
    /// </summary>
    public partial class CustomQueryMainUI : DevExpress.XtraEditors.XtraForm
    {
        #region 私有方法
        /// <summary>
        /// 获取可用的股票列表
        /// </summary>
        /// <param name="_AvailabilityCodesStr"></param>
        /// <param name="_InvalidationCodesStr"></param>
        private void GetAvailabilityStockList(string _AvailabilityCodesStr, string _InvalidationCodesStr)
        {
            // The codes string is inserted verbatim into the IN (...) list of the RowFilter below,
            // so it must already be in RowFilter list syntax; a null or empty string skips
            // everything and shows the InvalidationFile message.
            if (_AvailabilityCodesStr != null && _AvailabilityCodesStr != string.Empty)
            {
                //如果IsSelect列已被C# Dataset共享，选中任何一条记录的IsSelect列，其他行的数据也会相应的变化，故要进行此操作，断开共享的链接
                for (int i = 0; i < CDataQueryCommon.HavingDataView.Table.Rows.Count; i++)
                {
                    // Clears IsSelect on every row of the underlying table, not just the filtered
                    // view, so rows flagged by an earlier import cannot leak into the "IsSelect"
                    // view built further down.
                    CDataQueryCommon.HavingDataView.Table.Rows[i]["IsSelect"] = false;
                }

                // Commits the reset so the rows carry no pending modifications before the new
                // flags are set.
                CDataQueryCommon.HavingDataView.Table.AcceptChanges();

                // Narrows the shared HavingDataView to rows of the current language whose CODE is
                // in the imported list; the filter stays on that view after this method returns.
                CDataQueryCommon.HavingDataView.RowFilter = string.Format("LANGTYPEID = '{0}' and CODE in ({1})", CDataQueryCommon.m_LangTypeID, _AvailabilityCodesStr);

                // A count of zero means none of the imported codes matched for this language,
                // which the else branch reports as all codes invalid.
                if (CDataQueryCommon.HavingDataView != null && CDataQueryCommon.HavingDataView.Count > 0)
                {
                    for (int i = 0; i < CDataQueryCommon.HavingDataView.Count; i++)
                    {
                        // Only rows passing the filter are flagged, so together with the
                        // table-wide reset, IsSelect = true now marks exactly the imported, valid
                        // codes.
                        CDataQueryCommon.HavingDataView[i]["IsSelect"] = true;
                    }

                    CDataQueryCommon.HavingDataView.Table.AcceptChanges();

                    //首先将“IsSelect”置为True，然后过滤掉该列
                    DataView _DataView = new DataView(CDataQueryCommon.HavingDataView.Table,
                        "IsSelect", "", DataViewRowState.CurrentRows);

                
                    // The separate view filters on the bare boolean column "IsSelect", which picks
                    // the flagged rows from the whole table independently of HavingDataView's own
                    // row filter.
                    if (_DataView != null)
                    {
                        DataTable dt = new DataTable();
                        // ToTable copies the flagged rows into a standalone table, so the column
                        // removal below leaves the shared table untouched.
                        dt = _DataView.ToTable();
                        if (dt != null)
                        {
                            //移除列
                            ArrayList removelist = new ArrayList();
                            // Columns are gathered first and removed afterwards, because removing
                            // inside this index loop would shift later columns down and skip the
                            // one after each removal.
                            for (int i = 0; i < dt.Columns.Count; i++)
                            {
                                // The case-insensitive test keeps only CODE and TITLE; a table
                                // with CODE, TITLE, LANGTYPEID and IsSelect ends up with just the
                                // first two before it is handed to AddCodeToDataGrid.
                                if (dt.Columns[i].ColumnName.ToUpper() != "CODE" && dt.Columns[i].ColumnName.ToUpper() != "TITLE")
                                {
                                    removelist.Add(dt.Columns[i]);
                                }
                            }
                            foreach (DataColumn col in removelist)
                            {
                                dt.Columns.Remove(col);
                            }

                            //添加代码
                            AddCodeToDataGrid(dt.DefaultView);
                        }
                    }

                    //有无效代码的情况才会生成无效代码txt
                    if (_InvalidationCodesStr != null && _InvalidationCodesStr != string.Empty)
                    {
                        string file = string.Empty;

                        // The invalid-code report is written next to the executable, named from a
                        // resource string, and overwritten on each import (append is false) in
                        // UTF-16 encoding.
                        file = System.IO.Path.Combine(Application.StartupPath, string.Format("{0}.txt", Properties.Resources.UCodeRightSelect_InvCodes));
                        TextWriter tw = new StreamWriter(file, false, System.Text.Encoding.Unicode);
                        tw.WriteLine(string.Format(
                            Properties.Resources.InvalidationImportCode, _InvalidationCodesStr));
                        tw.Close();
                        // The busy label is hidden, and DoEvents repaints the form, before the
                        // modal question appears, so the notice is not left on screen behind the
                        // dialog.
                        if (lblbtn_message.Visible)
                        {
                            lblbtn_message.Visible = false;
                            Application.DoEvents();
                        }

                        // OpenFile asks the user first and only then launches the report.
                        OpenFile(file);
                    }
                }
                else
                {
                    if (lblbtn_message.Visible)
                    {
                        lblbtn_message.Visible = false;
                        Application.DoEvents();
                    }

                    // Reached when the codes string was non-empty but no row matched it for the
                    // current language.
                    MessageBoxService.ShowMessageBox(Properties.Resources.AllImportInvalidation);
                }
            }
            else
            {
                if (lblbtn_message.Visible)
                {
                    lblbtn_message.Visible = false;
                    Application.DoEvents();
                }

                // Reached when the codes string is null or empty.
                MessageBoxService.ShowMessageBox(Properties.Resources.InvalidationFile);
            }

        }
        /// <summary>
        /// 打开文件
        /// </summary>
        /// <param name="fileName"></param>
        private void OpenFile(string fileName)
        {
            // On Yes, the file is started with the shell "Open" verb, so the program associated
            // with .txt opens it; any failure to start, such as no associated program, falls into
            // the catch and shows NoFoundTool.
            if (MessageBox.Show(Properties.Resources.ViewTheWrongFile,
                Properties.Resources.WrongCodes, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    System.Diagnostics.Process proc = new System.Diagnostics.Process();
                    proc.StartInfo.FileName = fileName;
                    proc.StartInfo.Verb = "Open";
                    proc.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    proc.Start();
                }
                catch
                {
                    MessageBox.Show(this, Properties.Resources.NoFoundTool, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        /// <summary>
        /// 保存到Excel
        /// </summary>
        private void SavedCodesToExcel()
        {
            UCGridControl _UCGridControl = new UCGridControl();

            //获取当前界面的GridControl
            _UCGridControl = GetCurrentGridControlInPanel();

            // Export needs a bound grid with at least one data row; DataRowCount counts data rows
            // only, so group rows do not satisfy the check.
            if (_UCGridControl == null || _UCGridControl.DataGridView == null ||
                _UCGridControl.DataSource == null || _UCGridControl.DataGridView.DataRowCount < 1)
            {
                MessageBoxService.ShowMessageBox(Properties.Resources.NoCodeDataToExport);
                return;
            }

            string fileName = "";

            // The dialog offers only .xls; a null or empty result means the user cancelled and
            // nothing else happens.
            fileName = CCommonMethod.ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");

            if (fileName != null && fileName != string.Empty)
            {

                // Places and shows the busy label, and DoEvents paints it before the synchronous
                // export blocks the UI thread.
                SetLblMessageLocation();

                lblbtn_message.Text = Properties.Resources.LBLEXPORTCODEMESSAGE;

                lblbtn_message.Visible = true;

                Application.DoEvents();

                // On a true result the label is hidden again and a success message follows.
                if (ExportTo(new DevExpress.XtraExport.ExportXlsProvider(fileName)))//保存为xls文件

                {
                    lblbtn_message.Visible = false;

                    Application.DoEvents();

                    MessageBoxService.ShowMessageBox(Properties.Resources.SavedCodesSuccess);
                }
            }
        }

        /// <summary>
        /// 设定消息提示框位置
        /// </summary>
        private void SetLblMessageLocation()
        {
            int x, y;

            // Puts the label a third of the way across and a third of the way down the tab
            // control, offset by its own height; a 900×600 control with a 20-pixel label puts it
            // at (300, 220).
            x = xtc_ModelSetting.Size.Width / 3;

            y = xtc_ModelSetting.Size.Height / 3 + lblbtn_message.Size.Height;

            lblbtn_message.Location = new System.Drawing.Point(x, y);
        }

        /// <summary>
        /// 保存为Excel文件
        /// </summary>
        /// <param name="provider"></param>
        /// <returns></returns>
        private bool ExportTo(IExportProvider provider)
        {
            // The current cursor is kept so it can be restored once the export finishes.
            System.Windows.Forms.Cursor tempCursor = System.Windows.Forms.Cursor.Current;

            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            UCGridControl _UCGridControl = new UCGridControl();

            _UCGridControl = GetCurrentGridControlInPanel();

            // The grid's DataSource is expected to be a DataView; ToTable copies its visible rows
            // in view order, so the export follows the view's current filter and sort.
            DataView _DataView = (DataView)_UCGridControl.DataSource;

            DataTable _DataTable = _DataView.ToTable();

            UCGridControl _UCGridControlNew = new UCGridControl();

            // A temporary grid is bound to the copy so its column layout can be trimmed without
            // touching the grid on screen.
            _UCGridControlNew.DataSource = _DataTable.DefaultView;

            if (_UCGridControlNew == null || _UCGridControlNew.DataGridView == null)
            {
                return false;
            }

            ArrayList columnList = new ArrayList();


            for (int i = 0; i < _UCGridControlNew.DataGridView.Columns.Count; i++)
            {
                // Non-left-fixed columns are collected first and removed in a second loop, for the
                // same index-shift reason as elsewhere.
                if (_UCGridControlNew.DataGridView.Columns[i].Fixed != DevExpress.XtraGrid.Columns.FixedStyle.Left)
                {
                    columnList.Add(_UCGridControlNew.DataGridView.Columns[i]);
                }
            }

            foreach (GridColumn gc in columnList)
            {
                _UCGridControlNew.DataGridView.Columns.Remove(gc);
            }


            UCGridControl _UCGridControlExport = new UCGridControl();
            // The export grid gets exactly two column definitions, CODE and TITLE, with captions
            // taken from resources, before any data is bound to it.
            _UCGridControlExport.UCNewGridColumns.Add(new AddColumn() { ColumnIsBool = false, IsVisible = true, Key = "CODE", Value = Properties.Resources.Code });
            _UCGridControlExport.UCNewGridColumns.Add(new AddColumn() { ColumnIsBool = false, IsVisible = true, Key = "TITLE", Value = Properties.Resources.ShortName });
            _UCGridControlExport.AddColumnIntoView();

            DataTable _DataTableClone = new DataTable();
            DataView _DataViewClone = (DataView)_UCGridControlNew.DataSource;

            if (_DataViewClone == null)
            {
                return false;
            }

            // The temporary grid's DataSource is copied again with ToTable, so removing view
            // columns above does not drop columns from this table.
            _DataTableClone = _DataViewClone.ToTable();

            _UCGridControlExport.DataSource = _DataTableClone.DefaultView;

            //字段标题栏非空时，执行导出Excel操作
            BaseExportLink link = _UCGridControlExport.DataGridView.CreateExportLink(provider);
            ((GridViewExportLink)link).ExpandAll = false;
            // Writes through the provider with groups left collapsed (ExpandAll false); the
            // provider is disposed afterwards to release the output file.
            link.ExportTo(true);

            // Release all document resources.
            provider.Dispose();
            System.Windows.Forms.Cursor.Current = tempCursor;
            return true;
        }

        /// <summary>
        /// 保存到TXT
        /// </summary>
        private void SavedCodesToTXT()
        {
            UCGridControl _UCGridControl = new UCGridControl();

            //获取当前界面的GridControl
            _UCGridControl = GetCurrentGridControlInPanel();

            // Unlike the xls export, this check does not require rows, so an empty view still
            // reaches SavedCodesCommon, which reports through its return value.
            if (_UCGridControl == null || _UCGridControl.DataGridView == null || _UCGridControl.DataSource == null)
            {
                MessageBoxService.ShowMessageBox(Properties.Resources.NoCodeDataToExport);
                return;
            }

            DataView _DataView = new DataView();

            _DataView = _UCGridControl.DataSource as DataView;


            if (_DataView != null)
            {
                string fileName = "";

                // The dialog filter lets the user choose either .txt or .xls, and the chosen path
                // is passed on unchanged.
                fileName = CCommonMethod.ShowSaveFileDialog("Text Document|Excel Document", "Text Files|*.txt|Excel文件 (*.xls)|*.xls");

                if (fileName != null && fileName != string.Empty)
                {
                    SetLblMessageLocation();

                    lblbtn_message.Text = Properties.Resources.LBLEXPORTCODEMESSAGE;

                    lblbtn_message.Visible = true;

                    Application.DoEvents();

                    // SavedCodesCommon receives the view, the current model type and the path; a
                    // false result hides the label and shows NoDataToSaved instead of the success
                    // message.
                    if (CCommonMethod.SavedCodesCommon(_DataView, m_ModelTypeID, fileName))
                    {
                        lblbtn_message.Visible = false;

                        Application.DoEvents();

                        MessageBoxService.ShowMessageBox(Properties.Resources.SavedCodesSuccess);
                    }
                    else
                    {
                        lblbtn_message.Visible = false;

                        Application.DoEvents();

                        MessageBoxService.ShowMessageBox(Properties.Resources.NoDataToSaved);
                    }
                }
            }
        }
         

        /// <summary>
        /// 调整列宽
        /// </summary>
        private void ModulateColWidth()
        {
            // BestFitColumns sizes each column of the current grid to its content; the wait cursor
            // is shown meanwhile and the previous cursor restored after.
            System.Windows.Forms.Cursor tempCursor = System.Windows.Forms.Cursor.Current;

            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            UCGridControl _UCGridControl = new UCGridControl();

            _UCGridControl = GetCurrentGridControlInPanel();

            if (_UCGridControl == null || _UCGridControl.DataGridView == null)
            {
                return;
            }

            _UCGridControl.DataGridView.BestFitColumns();

            System.Windows.Forms.Cursor.Current = tempCursor;
        }

        /// <summary>
        /// 删除代码
        /// </summary>
        private void DeleteCodesOutGridControl()
        {
            UCGridControl _UCGridControl = new UCGridControl();

            //获取当前界面的GridControl
            _UCGridControl = GetCurrentGridControlInPanel();

            // Deleting needs a bound grid with rows and at least one selected row; otherwise only
            // NoDataToDelete is shown.
            if (_UCGridControl == null || 
                _UCGridControl.DataGridView == null ||
                _UCGridControl.DataSource == null || 
                _UCGridControl.DataGridView.SelectedRowsCount < 1 ||
                _UCGridControl.DataGridView.RowCount < 1)
            {
                MessageBoxService.ShowMessageBox(Properties.Resources.NoDataToDelete);
                return;
            }

            //用户确认删除操作
            if (MessageBox.Show(Properties.Resources.SureToDelete,
                Properties.Resources.DeleteCode, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.OK)
            {
                //开始调整
                _UCGridControl.DataGridView.BeginUpdate();

                // The deletion is bracketed by BeginUpdate/EndUpdate so the grid repaints once.
                // Afterwards SettingColumnDistill refreshes the snapshot from the remaining rows,
                // and SignModelIsEdit marks the model as changed.
                _UCGridControl.DataGridView.DeleteSelectedRows();

                //表格调整结束
                _UCGridControl.DataGridView.EndUpdate();

                //销毁条件
                SettingColumnDistill();

                //标记为以修改状态
                SignModelIsEdit();
            }
        }

        /// <summary>
        /// 确保筛选字段的标记
        /// </summary>
        private void SettingColumnDistill()
        {
            UCGridControl _UCGridControl = new UCGridControl();

            //获取当前界面的GridControl
            _UCGridControl = GetCurrentGridControlInPanel();

            // The grid's Tag holds a CDistillListData; its CurrentCodeDT is replaced with a copy
            // of the rows still in the grid, or null when nothing is bound, so later work on it
            // starts from what is left.
            if (_UCGridControl.Tag != null)
            {
                CDistillListData _CDistillListData = (CDistillListData)_UCGridControl.Tag;

                if (_UCGridControl.DataSource != null)
                {
                    DataView _DataView = (DataView)_UCGridControl.DataSource;
                    _CDistillListData.CurrentCodeDT = _DataView.ToTable();
                }
                else
                {
                    _CDistillListData.CurrentCodeDT = null;
                }

                // The nested Tag is cleared and the updated object is stored back on the grid.
                _CDistillListData.Tag = null;
                _UCGridControl.Tag = _CDistillListData;
            }


            // Once the grid has no data or no rows, every non-fixed tagged column has its
            // IsDistill flag turned off, so no column stays marked as filtered on an empty grid.
            if (_UCGridControl.DataSource == null || _UCGridControl.DataGridView.RowCount < 1)
            {
                foreach (GridColumn _GridColumn in _UCGridControl.DataGridView.Columns)
                {
                    if (_GridColumn.Tag != null && _GridColumn.Fixed != DevExpress.XtraGrid.Columns.FixedStyle.Left)
                    {
                        ColumnTagCommon _ColumnTagCommon = new ColumnTagCommon();
                        _ColumnTagCommon = (ColumnTagCommon)_GridColumn.Tag;

                        if (_ColumnTagCommon.IsDistill)
                        {
                            _ColumnTagCommon.IsDistill = false;
                            _GridColumn.Tag = _ColumnTagCommon;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 删除字段
        /// </summary>
        private void DeleteFields()
        {
            UCGridControl _UCGridControl = new UCGridControl();

            //获取当前界面的GridControl
            _UCGridControl = GetCurrentGridControlInPanel();

            // A left-fixed focused column is refused up front, as is a missing grid or a missing
            // focus.
            if (_UCGridControl == null || _UCGridControl.DataGridView == null ||
                _UCGridControl.DataGridView.FocusedColumn == null ||
                _UCGridControl.DataGridView.FocusedColumn.Fixed == DevExpress.XtraGrid.Columns.FixedStyle.Left)
            {
                MessageBoxService.ShowMessageBox(Properties.Resources.CustomQueryMainUI_NoDeleteField);
                return;
            }


            //用户确认删除操作
            if (MessageBox.Show(Properties.Resources.SureToDelete,
                Properties.Resources.DeleteField, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.OK)
            {
                if (_UCGridControl.DataGridView.FocusedColumn.Fixed != DevExpress.XtraGrid.Columns.FixedStyle.Left)
                {
                    //获取当前焦点
                    int focusIndex = _UCGridControl.DataGridView.FocusedColumn.VisibleIndex;

                    string RelationID = string.Empty;

                    if (_UCGridControl.DataGridView.FocusedColumn.Tag != null)
                    {
                        ColumnTagCommon _ColumnTagCommon = (ColumnTagCommon)_UCGridControl.DataGridView.FocusedColumn.Tag;
                        // RelationID links the column to its entry in ucBuckUpFields1; it stays
                        // empty when the column has no tag.
                        RelationID = _ColumnTagCommon.RelationID;
                    }

                    //获取当前焦点列
                    DataTable _DataTable = new DataTable();

                    if (_UCGridControl.DataSource != null)
                    {
                        //表明：该列在DataGridView中已有数据
                        //将目前所有查询出的数据全部获取到
                        DataView _DataView = (DataView)_UCGridControl.DataSource;
                        // A copy of the bound data is taken so the field's data column can be
                        // dropped and the grid rebound to a view without it.
                        _DataTable = _DataView.ToTable();
                        _DataView = null;

                        //将目前该表格中存在的相关筛选条件去除
                        string columnName = _UCGridControl.DataGridView.FocusedColumn.FieldName;

                        _UCGridControl.DataGridView.Columns.Remove(_UCGridControl.DataGridView.FocusedColumn);

                        // If the table has no column with that FieldName, only the grid column is
                        // removed and the data source is left as it was.
                        if (_DataTable.Columns.Contains(columnName))
                        {
                            _DataTable.Columns.Remove(columnName);
                            _UCGridControl.DataSource = _DataTable.DefaultView;
                        }
                    }
                    else
                    {
                        //表明：该列在DataGridView中无数据
                        _UCGridControl.DataGridView.Columns.Remove(_UCGridControl.DataGridView.FocusedColumn);
                    }

                    //查找删除后的焦点
                    if (focusIndex <= _UCGridControl.DataGridView.Columns.Count - 1)
                    {
                        // The saved visible index is used as an index into Columns; for example,
                        // deleting visible index 3 of 6 columns focuses Columns[3]. If the last
                        // column was deleted, the index is out of range and focus is not set.
                        _UCGridControl.DataGridView.FocusedColumn = _UCGridControl.DataGridView.Columns[focusIndex];
                    }

                    //删除选择字段界面的字段信息
                    ucBuckUpFields1.DeleteFieldInTable(RelationID);

                    //当字段数小于2时，列头栏高隐藏
                    if (_UCGridControl.DataGridView.Columns.Count < 3)
                    {
                        // With fewer than three columns left, such as only code and title, the
                        // header height drops back to 20 and is stored in m_ColumnPanelRowHeight.
                        m_ColumnPanelRowHeight = 20;
                        _UCGridControl.DataGridView.ColumnPanelRowHeight = m_ColumnPanelRowHeight;
                    }
                }

                else
                {
                    // For a left-fixed column it shows SelectDeleteCol and leaves without marking
                    // the model as modified.
                    MessageBoxService.ShowMessageBox(Properties.Resources.SelectDeleteCol);
                    return;
                }

                //标记为以修改状态
                SignModelIsEdit();
            }
        }

        /// <summary>
        /// 删除表格里的代码
        /// </summary>
        /// <param name="_GridControl"></param>
        private void DeleteHavingCodes(UCGridControl _GridControl)
        {
            // A null grid is ignored. After the binding is cleared, SettingColumnDistill works on
            // GetCurrentGridControlInPanel rather than on this parameter, so the passed grid is
            // expected to be the current one.
            if (_GridControl == null)
            {
                return;
            }


            //销毁界面显示
            _GridControl.DataSource = null;

            //销毁条件
            SettingColumnDistill();
        }

        /// <summary>
        /// 删除表格里面的字段
        /// </summary>
        /// <param name="_GridControl"></param>
        private void DeleteHavingField(UCGridControl _GridControl)
        {
            // Needs at least one grid column; left-fixed columns survive, and every other column
            // is removed.
            if (_GridControl == null || _GridControl.DataGridView == null || _GridControl.DataGridView.Columns.Count < 1)
            {
                return;
            }

            //获取当前焦点列
            DataTable _DataTable = new DataTable();

            //先移除，在去除数据
            List<GridColumn> _GridColumns = new List<GridColumn>();
            List<string> _FieldsNames = new List<string>();

            // The first pass records the non-fixed columns and their field names, and the second
            // pass removes them, so removals cannot shift the indexes being scanned.
            for (int j = 0; j < _GridControl.DataGridView.Columns.Count; j++)
            {

                if (_GridControl.DataGridView.Columns[j].Fixed != DevExpress.XtraGrid.Columns.FixedStyle.Left)
                {
                    _GridColumns.Add(_GridControl.DataGridView.Columns[j]);
                    _FieldsNames.Add(_GridControl.DataGridView.Columns[j].FieldName);
                }
            }

            for (int i = 0; i < _GridColumns.Count; i++)
            {
                _GridControl.DataGridView.Columns.Remove(_GridColumns[i]);
            }

            _GridColumns = null;

            if (_GridControl.DataSource != null)
            {
                //表明：该列在DataGridView中已有数据
                //将目前所有查询出的数据全部获取到
                DataView _DataView = (DataView)_GridControl.DataSource;

                // The bound data is copied with every recorded field column dropped, keeping the
                // data of left-fixed columns, and the grid is rebound to the copy.
                _DataTable = _DataView.ToTable();

                _DataView = null;

                //将目前该表格中存在的相关筛选条件去除
                for (int i = 0; i < _FieldsNames.Count; i++)
                {
                    if (_DataTable.Columns.Contains(_FieldsNames[i].ToString()))
                    {
                        _DataTable.Columns.Remove(_FieldsNames[i].ToString());
                    }
                }

                _GridControl.DataSource = _DataTable.DefaultView;
            }

            //删除选择字段界面的字段信息
            ucBuckUpFields1.InitializeDataTable();

            // Clears the advanced filter condition and the selected tab's Tag; the tab-change
            // handler treats a null page Tag as "no advanced table" and disables the menu items.
            M_ADVANCEDFILTERCONDITION = string.Empty;

            xtc_ModelSetting.SelectedTabPage.Tag = null;

            // The header height goes back to 20 because only fixed columns remain.
            m_ColumnPanelRowHeight = 20;
            _GridControl.DataGridView.ColumnPanelRowHeight = m_ColumnPanelRowHeight;


            //垃圾回收
            GC.Collect();
        }

        /// <summary>
        /// 清楚表格中所有的字段
        /// </summary>
        private void ClearFieldsInControl()
        {
            UCGridControl _UCGridControl = new UCGridControl();

            //获取当前界面的GridControl
            _UCGridControl = GetCurrentGridControlInPanel();

            // With fewer than three columns the grid is left as it is and nothing is cleared.
            if (_UCGridControl == null || _UCGridControl.DataGridView == null || _UCGridControl.DataGridView.Columns.Count < 3)
            {
                return;
            }

            DeleteHavingField(_UCGridControl);
        }

        /// <summary>
        /// 设定新焦点
        /// </summary>
        /// <param name="_GridView"></param>
        /// <param name="_columnIndex"></param>
        private void SetNewFocusColumn(GridView _GridView, int _columnIndex)
        {

            // For an index from 1 to Count-1, a hidden left-fixed column is skipped by moving to
            // the next index, clamped to the last; with 5 columns and a hidden fixed column at
            // index 4, the index becomes 5 and is clamped back to 4. Negative or too-large indexes
            // set no focus.
            if (_columnIndex > 0 && _columnIndex < _GridView.Columns.Count)
            {
                if (_GridView.Columns[_columnIndex].Visible == false &&
                    _GridView.Columns[_columnIndex].Fixed == DevExpress.XtraGrid.Columns.FixedStyle.Left)
                {
                    _columnIndex++;

                    if (_columnIndex >= _GridView.Columns.Count)
                    {
                        _columnIndex = _GridView.Columns.Count - 1;
                    }
                }

                _GridView.FocusedColumn = _GridView.Columns[_columnIndex];

                return;
            }

            if (_columnIndex == 0)
            {

                // At index 0, a hidden left-fixed first column moves focus to index 2, but only
                // when there are more than three columns.
                if (_GridView.Columns[_columnIndex].Visible == false &&
                    _GridView.Columns[_columnIndex].Fixed == DevExpress.XtraGrid.Columns.FixedStyle.Left && _GridView.Columns.Count > 3)
                {
                    _columnIndex = 2;
                }

                _GridView.FocusedColumn = _GridView.Columns[_columnIndex];

            }
        }

        #endregion


        #region 事件的处理
        /// <summary>
        /// 标签页更改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtc_ModelSetting_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Shows the loading notice and repaints before the new page is read.
            SetLblMessageLocation();

            lblbtn_message.Text = Properties.Resources.LBLREADDATAMESSAGE;

            lblbtn_message.Visible = true;

            lblbtn_message.Show();

            Application.DoEvents();

            try
            {
                if (e.Page != null)
                {
                    #region 设置高级过滤设定数据源
                    // A page with no Tag gets an empty FILTERFIELDTABLE, and an AdvanceItemTag
                    // supplies its AdvanceTable; a Tag of any other type leaves the table
                    // unchanged.
                    if (e.Page.Tag == null)
                    {
                        CCommonMethod.FILTERFIELDTABLE = new DataTable();
                    }
                    else if (e.Page.Tag is AdvanceItemTag)
                    {
                        AdvanceItemTag sw = (AdvanceItemTag)e.Page.Tag;
                        CCommonMethod.FILTERFIELDTABLE = sw.AdvanceTable;
                    }
                    #endregion

                    #region 处理菜单可访问性
                    // The first tab page, or any page without a Tag, disables the menu items
                    // through SettingMenuViewCircs(false).
                    if (e.Page.Tag == null || e.Page.Equals(xtc_ModelSetting.TabPages[0]))
                    {
                        SettingMenuViewCircs(false);
                    }
                    else
                    {
                        SettingMenuViewCircs(true);
                    }
                    #endregion

                    #region 初始化可选字段
                    if (e.Page.Controls.Count > 0)
                    {
                        for (int i = 0; i < e.Page.Controls.Count; i++)
                        {

                            UCGridControl _UCGridControl;

                            // Only the first UCGridControl on the page is used, because of the
                            // break after its loop; a grid with no columns stops the scan without
                            // resetting the field list.
                            if (e.Page.Controls[i] is UCGridControl)
                            {
                                _UCGridControl = (UCGridControl)e.Page.Controls[i];

                                if (_UCGridControl == null || _UCGridControl.DataGridView.Columns.Count <= 0)
                                {
                                    break;
                                }

                                // The field list is emptied and then refilled with one row per
                                // non-fixed column.
                                ucBuckUpFields1.InitializeDataTable();

                                for (int j = 0; j < _UCGridControl.DataGridView.Columns.Count; j++)
                                {
                                    if (_UCGridControl.DataGridView.Columns[j].Fixed != DevExpress.XtraGrid.Columns.FixedStyle.Left)
                                    {
                                        ColumnTagCommon _ColumnTagCommon = new ColumnTagCommon();
                                        // Every non-fixed column is expected to carry a
                                        // ColumnTagCommon Tag with a CustomItem.
                                        _ColumnTagCommon = (ColumnTagCommon)_UCGridControl.DataGridView.Columns[j].Tag;

                                        CCustomBrowseItem _CCustomBrowseItem = _ColumnTagCommon.CustomItem;

                                        // Both update events are detached while the item is
                                        // rebuilt and its row added, so filling the list does not
                                        // trigger InPhaseUpdate; the handler is reattached after
                                        // each row.
                                        CSetParameterControl.SendControlEvent = null; //清空事件

                                        CCustomBrowseItem _RCCustomBrowseItem = CCommonLoadParameter.ReturnUpdateItem(_CCustomBrowseItem, Convert.ToBoolean(_CCustomBrowseItem.IsShow));

                                        ucBuckUpFields1.HoldingUpdateEvent = null;

                                        // The last argument is false only for the column at the
                                        // final index; with 5 columns that is j = 4. If that
                                        // column is left-fixed, every added row receives true.
                                        if (j == _UCGridControl.DataGridView.Columns.Count - 1)
                                        {
                                            ucBuckUpFields1.AddNewTableRow(_RCCustomBrowseItem,
                                                _ColumnTagCommon.RelationID, false);
                                        }
                                        else
                                        {
                                            ucBuckUpFields1.AddNewTableRow(_RCCustomBrowseItem,
                                                _ColumnTagCommon.RelationID, true);
                                        }

                                        CSetParameterControl.SendControlEvent = new SendControlHander(InPhaseUpdate); //设置参数
                                    }
                                }
                                break;
                            }
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // On failure, the label is hidden and the exception is written through both
                // logging routes before the method returns.
                lblbtn_message.Visible = false;
                Application.DoEvents();

                LogManage _LogManage = new LogManage();

                _LogManage.m_logger.AttachTraceListen(new TextTraceListen());

                _LogManage.Wirte(_LogManage.CreateErrorLog(
                    "GTA.ZENVOVEL.UI.OSUCClientUI.CustomQuery.CustomQueryMainUI",
                    "xtc_ModelSetting_SelectedPageChanged",
                    GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.Normal,
                    GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.Error,
                    ex.ToString(),
                    "",
                    "标签页变换事件异常",
                    ""));

                GTA.ZENVOVEL.UI.UClientUI.Log.WriteErrorLog(
                    "GTA.ZENVOVEL.UI.OSUCClientUI.CustomQuery.CustomQueryMainUI",
                    "xtc_ModelSetting_SelectedPageChanged",
                    GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.Normal,
                    GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Hight,
                    ex.ToString(),
                    string.Empty,
                    "标签页变换事件异常",
                    string.Empty);

                return;
            }

            // Normal completion hides the loading notice and repaints.
            lblbtn_message.Visible = false;

            Application.DoEvents();
        }
        #endregion
    }
}
