/*
 * Prepares the data and column descriptions for a statistics calculation dialog from the grid on
 * the current page, and opens that dialog. The menu handler calls DrawingStatisticInfo, which
 * copies the grid's filtered and sorted rows into a table. It then drops the selection column,
 * image, binary, varbinary and ntext columns, and hidden columns. For each column left, it adds a
 * field-info row whose title, unit, key type and data type come from service lookups. The handler
 * opens the dialog only if both tables have rows and at least one column is decimal.
 * GetEncodingInfo separately loads the code table into a form field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using GTA.ZENVOVEL.UI.UClientUI.Statistics.Calculation;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.COMM.EntityClass;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.SERVICE.RalleMex;
using LogWriteService = GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService;
using GTA.ZENVOVEL.COMM.EntityClass.Client;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.UI.UClientUI.Properties;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery;


using System.Web.Services;

using DevExpress.XtraCharts;//引用图表控件
using System.Collections;


namespace GTA.ZENVOVEL.UI.UClientUI
{
    public partial class DataMain : DevExpress.XtraEditors.XtraForm
    {
        #region 统计业务方法

        /// <summary>
        /// 计算统计
        /// </summary>
        /// <param name="e"></param>
        private void menu_Calc_Item_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Any exception is written to the text error log and swallowed, so a failure simply
            // leaves the dialog unopened.
            try
            {
                DataTable dt = new DataTable();
                DsStatData.TSM_STATFLDSINFODataTable fldsInfo = new DsStatData.TSM_STATFLDSINFODataTable();
                //绘制统计结构数据、字段信息
                DrawingStatisticInfo(ref dt, ref fldsInfo);
                CalculationUI fm = new CalculationUI();
                fm.ShowInTaskbar = false;
                if (dt == null || dt.Rows.Count==0 || fldsInfo==null || fldsInfo.Rows.Count==0)
                {
                    MessageBox.Show(UClientUI.Properties.Resources.CalculationUI_SelectData, UClientUI.Properties.Resources.MessageBoxServiceTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The dialog receives both tables before ShowDialog, and its calculation works
                // from them.
                fm.CGetStatData.StatFldsInfo = fldsInfo;
                fm.CGetStatData.StatDataTable = dt;
                // Filtering a copy leaves the default view of the table handed to the dialog
                // unfiltered.
                DataTable fldsTable = fldsInfo.Copy();
                DataView dataView = fldsTable.DefaultView;
                if (dataView == null || dataView.Count <1)
                {
                    return;
                }
                // DATATYPE holds the upper-cased type name set in DrawingStatisticInfo, so this
                // keeps only decimal columns; with none, there is nothing the formulas can use.
                dataView.RowFilter = string.Format("DATATYPE='{0}'", UClientUI.Common.FIELDDATATYPENAMEENUM.DECIMALENUM);
                if (dataView.Count<1)
                {
                    MessageBox.Show(UClientUI.Properties.Resources.CalculationUI_SelectMatchFormula, UClientUI.Properties.Resources.MessageBoxServiceTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    fm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.OSUCClientUI.DataMain", "menu_Calc_Item_ItemClick", ex.ToString(), "计算统计失败", "计算统计失败");
            }
        }

        /// <summary>
        /// 绘制统计结果数据,字段数据
        /// </summary>
        /// <param name="_StatisticDT"></param>
        /// <param name="_ColumnInfoDT"></param>
        private void DrawingStatisticInfo(ref DataTable _StatisticDT, ref DsStatData.TSM_STATFLDSINFODataTable _ColumnInfoDT)
        {
            UCGridControl _CurrentGeidControl = new UCGridControl();

            _CurrentGeidControl = this.GetCurrentGridControlInPage();
            // The grid's Tag is read as the table id for the metadata lookups below, so a grid
            // without a Tag or without columns yields no data.
            if (_CurrentGeidControl == null || _CurrentGeidControl.DataGridView == null || _CurrentGeidControl.DataGridView.Columns.Count<1 || _CurrentGeidControl.Tag==null)
            {
                return;
            }

            #region 获取当前GridControl数据
            // The data source must be a DataView for this cast to succeed.
            if (_CurrentGeidControl.DataSource != null && ((DataView)_CurrentGeidControl.DataSource).Count > 0)
            {
                DataView dataView = (DataView)_CurrentGeidControl.DataSource;
                if (_CurrentGeidControl.DataGridView.SortedColumns.Count > 0)
                {
                    for (int i = 0; i < _CurrentGeidControl.DataGridView.SortedColumns.Count; i++)
                    {
                        string _SortStr = string.Empty;
                        if (_CurrentGeidControl.DataGridView.SortedColumns[i].SortOrder.ToString().ToUpper() == ListSortDirection.Descending.ToString().ToUpper())
                        {
                            _SortStr = string.Format("{0} {1}", _CurrentGeidControl.DataGridView.SortedColumns[i].FieldName, "DESC");
                        }
                        else if (_CurrentGeidControl.DataGridView.SortedColumns[i].SortOrder.ToString().ToUpper() == ListSortDirection.Ascending.ToString().ToUpper())
                        {
                            _SortStr = string.Format("{0} {1}", _CurrentGeidControl.DataGridView.SortedColumns[i].FieldName, "ASC");
                        }

                        dataView.Sort = _SortStr;

                    }
                }
                // Applying the grid's row filter to the view means ToTable copies only the rows
                // the grid shows, in the view's sort order.
                dataView.RowFilter = _CurrentGeidControl.DataGridView.RowFilter;
                _StatisticDT = dataView.ToTable();
            }
            #endregion

            #region 清理无用列
            // IsSelect is a selection column added for the grid, not a field of the table, so it
            // must not reach the statistics.
            if (_StatisticDT.Columns.Contains("IsSelect"))
            {
                _StatisticDT.Columns.Remove("IsSelect"); //清理扩展列
            }
            
            DataSet m_AllFldsType = new CGetService().GetFLDS_TYPE_View();  //获取数据类型
            if (m_AllFldsType != null &&  m_AllFldsType.Tables.Count > 0)
            {
                DataView _FldsTypeDataView = m_AllFldsType.Tables[0].DefaultView;
                ArrayList _ColArrayList = new ArrayList();
                for (int i = 0; i < _StatisticDT.Columns.Count; i++)
                {
                    // The type of each column is looked up by its name plus the table id, because
                    // the same field name can occur in several tables.
                    _FldsTypeDataView.RowFilter = string.Format("FLDNAME = '{0}' and TBID = {1}", _StatisticDT.Columns[i].ColumnName, Convert.ToInt32(_CurrentGeidControl.Tag));
                    if (_FldsTypeDataView.Count > 0)
                    {
                        string _DataType = _FldsTypeDataView[0]["TYPENAME"].ToString().Trim().ToUpper();
                        // Columns with one of these types are removed, while columns with no type
                        // row are kept.
                        if (_DataType == CDataQueryCommon.m_ImageType || _DataType == CDataQueryCommon.m_BinaryType || _DataType == CDataQueryCommon.m_VarbinaryType || _DataType == FIELDDATATYPENAMEENUM.NTEXTENUM)
                        {
                            _ColArrayList.Add(_StatisticDT.Columns[i]);
                        }
                    }
                }
                // Removal is deferred to this loop because removing inside the index loop above
                // would shift the remaining column positions.
                foreach (DataColumn var in _ColArrayList)
                {
                    _StatisticDT.Columns.Remove(var);
                }
                m_AllFldsType = null;
                _FldsTypeDataView = null;
                _ColArrayList = null;
                GC.Collect();
            }
            // Columns the user has hidden in the grid are also excluded from the statistics.
            foreach (GridColumn item in _CurrentGeidControl.DataGridView.Columns)  //过滤不可见列
            {
                if (item.Visible == false && _StatisticDT.Columns.Contains(item.FieldName))
                {
                    _StatisticDT.Columns.Remove(item.FieldName);
                }
            }
            #endregion

            DataSet _AllFlds = new CGetService().GetALONE_FLDS_VIEW();
            DataView _CurrentFldsView = new DataView();
            DataTable _DT = new DataTable();
            if (_AllFlds != null && _AllFlds.Tables.Count > 0)
            {
                _CurrentFldsView = _AllFlds.Tables[0].DefaultView;
                // Field metadata is limited to this table and the current language and ordered by
                // SHOWORDER; _DT is a detached copy, so the filters below cannot affect the
                // service data.
                _CurrentFldsView.RowFilter = string.Format("TBID = {0} AND lANGTYPEID='{1}'", Convert.ToInt32(_CurrentGeidControl.Tag), CDataQueryCommon.m_LangTypeID);
                _CurrentFldsView.Sort = "SHOWORDER";
                _DT = _CurrentFldsView.ToTable();
            }
            _AllFlds = null;
            _CurrentFldsView = null;
            GC.Collect();

            #region 创建统计信息结构数据
            DataView _FldsDataView = _DT.DefaultView;
            DataSet KeysSet = new CGetService().GetTCM_KEYS();
            DataView KeysView = new DataView();

            if (KeysSet != null && KeysSet.Tables.Count > 0)
            {
                KeysView = KeysSet.Tables[0].DefaultView;
            }

            DataSet DataTypeSet = new CGetService().GetTCM_DATATYPE();

            DataView _DataTypeView = DataTypeSet.Tables[0].DefaultView;
            // COLID records the column's position after all removals. For example, if columns A, B
            // and C remain and B has no metadata row, the rows added get COLID 0 and 2.
            for (int l = 0; l < _StatisticDT.Columns.Count; l++)
            {
                _FldsDataView.RowFilter = string.Format("FLDNAME = '{0}'", _StatisticDT.Columns[l].ColumnName);
                if (_FldsDataView.Count > 0)
                {
                    DataRow _StatisticColumnDR = _ColumnInfoDT.NewRow();
                    _StatisticColumnDR["COLNAME"] = _FldsDataView[0]["FLDNAME"];
                    _StatisticColumnDR["COLID"] = l;
                    _StatisticColumnDR["TITLE"] = _FldsDataView[0]["TITLE"];
                    _StatisticColumnDR["FLDID"] = _FldsDataView[0]["FLDID"];
                    // The unit id is turned into display text here, so the dialog gets a readable
                    // unit title.
                    _StatisticColumnDR["UNITTITLE"] = CCommonMethod.GetUnitDisplayText(_FldsDataView[0]["UNITID"].ToString());
                    //是否主键
                    if (KeysView != null && KeysView.Count > 0)
                    {
                        // The key type is set only when KID matches a key row; otherwise ISKEY
                        // keeps the new row's default.
                        KeysView.RowFilter = string.Format("KID = {0}", _FldsDataView[0]["KID"]);
                        if (KeysView.Count > 0)
                        {
                            _StatisticColumnDR["ISKEY"] = KeysView[0]["KEYTYPE"];
                        }
                    }

                    //数据类型
                    if (_DataTypeView != null && _DataTypeView.Count > 0)
                    {
                        // DATATYPE is filled from the matching TYPENAME in upper case, which the
                        // decimal filter in the menu handler compares against.
                        _DataTypeView.RowFilter = string.Format("DATATYPEID = {0}", _FldsDataView[0]["DATATYPEID"]);
                        if (_DataTypeView.Count > 0)
                        {
                            _StatisticColumnDR["DATATYPE"] = _DataTypeView[0]["TYPENAME"].ToString().ToUpper();
                        }
                    }
                    _ColumnInfoDT.Rows.Add(_StatisticColumnDR);
                }
            }
            _FldsDataView = null;
            KeysSet = null;
            KeysView = null;
            DataTypeSet = null;
            _DataTypeView = null;
            GC.Collect();
            #endregion
        }

        /// <summary>
        /// 获取编码信息
        /// </summary>
        private void GetEncodingInfo()
        {
            try
            {
                DataSet _DS = new CGetService().GetTCM_CODE();
                if (_DS != null)
                {
                    // Only the first table of the result is kept; when the service returns null,
                    // the field keeps its previous value.
                    m_EncodingInfoTB = _DS.Tables[0];
                }
            }
            catch (Exception ex)
            {
                // The error is logged twice, once through LogManage with a text trace listener and
                // once through the Log helper, and is not rethrown.
                LogManage log = new LogManage();
                log.m_logger.AttachTraceListen(new TextTraceListen());
                GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity logEntity = log.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "GetEncodingInfo", GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.Error, GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.Error, ex.ToString(), string.Empty, "获取编码数据异常", string.Empty);
                log.Wirte(logEntity);

                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "GetEncodingInfo", LogWriteService.EnumLogType.Error, LogWriteService.EnumLogLevel.Normal, ex.ToString(), string.Empty, "获取编码数据异常", string.Empty);
            }
        }
        #endregion

        /// <summary>
        /// The designer components are disposed only on an explicit dispose, and the base form is
        /// always disposed afterward.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
