/*
 * Shows the fields of one table in two grids. ucGridControl1 lists the table's fields through _dv,
 * and ucGridControl2 lists the rows whose IsSelect column is true, through a fresh DataView over
 * the same DataTable. Selection is held only in that IsSelect flag, so adding and removing flip
 * flags, then rebuild the right view and the count in label2. Callers set FieldCodeList, then
 * TBIDTOFIELD and FLDNAMETOFIELD, then TableID, whose setter filters the table and resets or keeps
 * the flags. The Load handler binds the grids afterwards, and SetOrientationFocus selects the
 * preset row recorded in Tag.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GTA.ZENVOVEL.UI.UClientUI;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;


namespace GTA.ZENVOVEL.UI.UClientUI
{
    /// <summary>
    /// 字段选择控件
    /// </summary>
    public partial class UCFieldSelect : DevExpress.XtraEditors.XtraUserControl
    {
        #region 字段选择
        /// <summary>
        /// 字段选择
        /// </summary>
        private DataTable m_FieldList = new DataTable();
        #endregion

        #region 表ID
        /// <summary>
        /// 表ID
        /// </summary>
        private int m_TableID = int.MaxValue;
        #endregion

        #region 引导
        /// <summary>
        /// 引导
        /// </summary>
        private int m_TBIDTOFIELD = -1;
        /// <summary>
        /// 引导列名
        /// </summary>
        private int m_FLDNAMETOFIELD = -1;
        #endregion

        /// <summary>
        /// Left-hand view. After TableID is set, it is m_FieldList's DefaultView, filtered and
        /// sorted. Its row indexes double as grid row handles in AddField_Common.
        /// </summary>
        public DataView _dv = new DataView();
        /// <summary>
        /// Only feeds label2 through LabelTextCount; the add and remove paths write label2 directly
        /// and leave this value unchanged.
        /// </summary>
        private string m_LabelTextCount = string.Empty;

        /// <summary>
        /// 字段选择构造函数
        /// </summary>
        public UCFieldSelect()
        {
            InitializeComponent();
        }

        private void UCFieldSelect_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the left panel at half the control's width less 26 pixels; a width of 600
            // gives 274.
            panelControl1.Width = (this.Width / 2) - 26;
        }

        /// <summary>
        /// 字段选择
        /// </summary>
        public DataTable FieldCodeList
        {
            set
            {
                m_FieldList = value;
            }
            get
            {
                return m_FieldList;
            }
        }

        /// <summary>
        /// 表ID
        /// </summary>
        public int TableID
        {
            set
            {
                m_TableID = value;
                // Every assignment reloads, so FieldCodeList and the preset ids must already hold
                // their final values.
                LoadMethod(value);
            }
            get
            {
                return m_TableID;
            }
        }

        /// <summary>
        /// 引导
        /// </summary>
        public int TBIDTOFIELD
        {
            set
            {
                m_TBIDTOFIELD = value;
            }
            get
            {
                return m_TBIDTOFIELD;
            }
        }

        /// <summary>
        /// 引导列名
        /// </summary>
        public int FLDNAMETOFIELD
        {
            set
            {
                m_FLDNAMETOFIELD = value;
            }
            get
            {
                return m_FLDNAMETOFIELD;
            }
        }

        /// <summary>
        /// 已选择明细数
        /// </summary>
        public string LabelTextCount
        {
            set
            {
                m_LabelTextCount = value;
                label2.Text = string.Format(Properties.Resources.SelectedField, m_LabelTextCount);
            }
            get
            {
                return m_LabelTextCount;
            }
        }

        /// <summary>
        /// 定位焦点
        /// </summary>
        public void SetOrientationFocus()
        {
            // Tag holds the preset field's index in _dv, written by LoadMethod in orientation
            // mode. An index outside the grid's current row count is ignored. For index 3 in a
            // grid of 10 rows, only row 3 is selected and focused, and the grid takes focus.
            if (this.Tag != null)
            {
                int selectRowIndex = Convert.ToInt32(this.Tag);
                if (selectRowIndex > -1 && selectRowIndex < this.ucGridControl1.DataGridView.RowCount)
                {
                    this.ucGridControl1.DataGridView.ClearSelection();
                    this.ucGridControl1.DataGridView.FocusedRowHandle = selectRowIndex;
                    this.ucGridControl1.DataGridView.SelectRange(this.ucGridControl1.DataGridView.FocusedRowHandle, this.ucGridControl1.DataGridView.FocusedRowHandle);
                    this.ucGridControl1.Focus();
                }
            }
        }

        /// <summary>
        /// 添加字段
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddField(object sender, EventArgs e)
        {
            AddField_Common();
        }

        /// <summary>
        /// 移除字段
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteField(object sender, EventArgs e)
        {
            DeleteField_Common();
        }

        /// <summary>
        /// 全部添加按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddFieldAll(object sender, EventArgs e)
        {
            int i;
            // Marks every row in _dv, which is every field of this table in the current language
            // when LoadMethod filtered it. It then shows all of them on the right, sorted by
            // SHOWORDER.
            for (i = 0; i < _dv.Count; i++)
            {
                _dv[i]["IsSelect"] = true;
            }

            DataView _dv1 = new DataView(_dv.Table, string.Format("IsSelect=True and TbID={0}", TableID), string.Empty, DataViewRowState.CurrentRows);
            _dv1.Sort = "SHOWORDER";
            ucGridControl2.DataSource = _dv1;

            label2.Text = string.Format(Properties.Resources.SelectedField, _dv1.Count);
        }

        /// <summary>
        /// 全部删除按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteFieldAll(object sender, EventArgs e)
        {
            // Clears the flag on every row in _dv and unbinds the right grid instead of building
            // an empty view; the label is set straight to zero.
            for (int i = 0; i < _dv.Count; i++)
            {
                _dv[i]["IsSelect"] = false;
            }

            ucGridControl2.DataSource = null;
            label2.Text = string.Format(Properties.Resources.SelectedField, 0);
        }
        #region 第二层

        /// <summary>
        /// 公共一级添加
        /// </summary>
        private void AddField_Common()
        {
            // Nothing is added when the left grid is unbound, empty or has no selected row.
            if (ucGridControl1.DataSource == null || ucGridControl1.DataGridView.SelectedRowsCount < 1 || ucGridControl1.DataGridView.RowCount < 1)
            {
                return;
            }
            int[] selectIndex = ucGridControl1.DataGridView.GetSelectedRows();
            // Grid row handle i is used as the index into _dv, which relies on the grid showing
            // _dv's rows in _dv's own order.
            for (int i = 0; i < ucGridControl1.DataGridView.RowCount; i++)
            {
                if (ucGridControl1.DataGridView.IsRowSelected(i))
                {
                    _dv[i]["IsSelect"] = true;
                }
            }
            // AcceptChanges marks the edited rows as unchanged; they still count as current rows
            // for the view built next.
            _dv.Table.AcceptChanges();
            // A new view over the whole table, limited to flagged rows of this table and ordered
            // by SHOWORDER, becomes the right grid's source and gives the count shown in label2.
            DataView _newdv = new DataView(_dv.Table, string.Format("IsSelect=true and TbID={0}", TableID), string.Empty, DataViewRowState.CurrentRows);
            _newdv.Sort = "SHOWORDER";

            label2.Text = string.Format(Properties.Resources.SelectedField, _newdv.Count);
            ucGridControl2.DataSource = _newdv;
        }

        /// <summary>
        /// 公共一级删除
        /// </summary>
        private void DeleteField_Common()
        {
            if (ucGridControl2.DataSource == null || ucGridControl2.DataGridView.SelectedRowsCount < 1 || ucGridControl2.DataGridView.RowCount < 1)
            {
                return;
            }

            // Selected field names are gathered first. Clearing IsSelect on a row drops it from
            // this view, which is filtered on flagged rows, and shifts every later index, so
            // clearing by index inside one loop would skip rows.
            DataView _dview = ucGridControl2.DataGridView.DataSource as DataView;
            List<string> _fildNames = new List<string>();
            for (int i = 0; i < ucGridControl2.DataGridView.RowCount; i++)
            {
                if (ucGridControl2.DataGridView.IsRowSelected(i))
                {
                    string _fildName = _dview[i]["FLDNAME"].ToString();
                    _fildNames.Add(_fildName);
                }
            }
            // Each name clears the first remaining row with that name. Because cleared rows leave
            // the view, a repeated name reaches the next match.
            for (int i = 0; i < _fildNames.Count; i++)
            {
                string _filename = _fildNames[i];
                for (int j = 0; j < _dview.Count; j++)
                {
                    if (_dview[j]["FLDNAME"].ToString() == _filename)
                    {
                        _dview[j]["IsSelect"] = false;
                        break;
                    }
                }
            }
            _dview.Table.AcceptChanges();

            // The view has already lost the cleared rows, so this is the remaining count: with 5
            // selected and 2 removed, it shows 3.
            label2.Text = string.Format(Properties.Resources.SelectedField, _dview.Count);
            ucGridControl1.Focus();
            _fildNames = null;
            GC.Collect();
        }
        #endregion

        #region 第三层

        #region 添加和移除
        /// <summary>
        /// 双击字段添加
        /// </summary>
        private void DouAddFieldEvent_ItemClick()
        {
            AddField_Common();
        }

        /// <summary>
        /// 双击移除字段
        /// </summary>
        private void DouDelFieldEvent_ItemClick()
        {
            DeleteField_Common();
        }
        #endregion

        /// <summary>
        /// 时间加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UCFieldSelect_Load(object sender, EventArgs e)
        {
            // Columns are defined even in design mode; the double-click handlers, the left binding
            // and the right grid are set only at run time.
            LoadUCGridColumn();
            if (!this.DesignMode)
            {
                ucGridControl1.DouClickEvent = new UCGridControl.DoubleClickSelectHander(DouAddFieldEvent_ItemClick);
                ucGridControl2.DouClickEvent = new UCGridControl.DoubleClickSelectHander(DouDelFieldEvent_ItemClick);
                // Binds the view that the TableID setter prepared. If TableID was never set, this
                // is the empty DataView the field started with.
                ucGridControl1.DataSource = _dv;
                LoadAdd();
            }
        }

        /// <summary>
        /// 构造UCGridControl的字段
        /// </summary>
        private void LoadUCGridColumn()
        {
            //字段选择列
            AddColumn _newAddCol = new AddColumn();
            // Five column definitions, of which only TITLE is visible; the same instances are
            // added to both grids, so the two grids share one column layout.
            AddColumn _newFLDNAME = new AddColumn();
            AddColumn _newIsSelect = new AddColumn();
            AddColumn _newUNITID = new AddColumn();
            AddColumn _newDESCRIPTION = new AddColumn();

            _newAddCol.COLUMNDATATYPE = "";
            _newAddCol.ColumnIsBool = false;
            _newAddCol.IsSetFocusedColumn = false;
            _newAddCol.IsVisible = true;
            _newAddCol.Key = "TITLE";
            _newAddCol.Value = Properties.Resources.FieldTitles;

            _newFLDNAME.COLUMNDATATYPE = "";
            _newFLDNAME.ColumnIsBool = false;
            _newFLDNAME.IsSetFocusedColumn = false;
            _newFLDNAME.IsVisible = false;
            _newFLDNAME.Key = "FLDNAME";
            _newFLDNAME.Value = Properties.Resources.PhysicsField;

            _newIsSelect.COLUMNDATATYPE = "";
            _newIsSelect.ColumnIsBool = false;
            _newIsSelect.IsSetFocusedColumn = false;
            _newIsSelect.IsVisible = false;
            _newIsSelect.Key = "IsSelect";
            _newIsSelect.Value = "";

            _newUNITID.COLUMNDATATYPE = "";
            _newUNITID.ColumnIsBool = false;
            _newUNITID.IsSetFocusedColumn = false;
            _newUNITID.IsVisible = false;
            _newUNITID.Key = "UNITID";
            _newUNITID.Value = Properties.Resources.FieldUnit;

            _newDESCRIPTION.COLUMNDATATYPE = "";
            _newDESCRIPTION.ColumnIsBool = false;
            _newDESCRIPTION.IsSetFocusedColumn = false;
            _newDESCRIPTION.IsVisible = false;
            _newDESCRIPTION.Key = "DESCRIPTION";
            _newDESCRIPTION.Value = Properties.Resources.PARTICULARDESCRIPTION;

            ucGridControl1.UCNewGridColumns.Add(_newAddCol);
            ucGridControl1.UCNewGridColumns.Add(_newFLDNAME);
            ucGridControl1.UCNewGridColumns.Add(_newIsSelect);
            ucGridControl1.UCNewGridColumns.Add(_newUNITID);
            ucGridControl1.UCNewGridColumns.Add(_newDESCRIPTION);
            ucGridControl1.AddColumnIntoView();

            ucGridControl2.UCNewGridColumns.Add(_newAddCol);
            ucGridControl2.UCNewGridColumns.Add(_newFLDNAME);
            ucGridControl2.UCNewGridColumns.Add(_newIsSelect);
            ucGridControl2.UCNewGridColumns.Add(_newUNITID);
            ucGridControl2.UCNewGridColumns.Add(_newDESCRIPTION);
            ucGridControl2.AddColumnIntoView();
        }
        #endregion 

        #region 第四层

        #region 绑定
        /// <summary>
        /// 绑定
        /// </summary>
        /// <param name="tablenID"></param>
        private void LoadMethod(int tablenID)
        {
            // The view is the table's DefaultView, so the filter and sort set here are also seen
            // by any other code that uses that DefaultView.
            _dv = m_FieldList.DefaultView;
            if (_dv != null && _dv.Count > 0)
            {
                _dv.Sort = "SHOWORDER";
            }

            // Filtering and flag handling happen only when MODELFILEDT is null and the view has
            // rows; otherwise the view keeps whatever filter it already had.
            if (GTA.ZENVOVEL.UI.UClientUI.Common.CDataQueryCommon.MODELFILEDT == null && _dv.Count > 0)
            {
                // TableID already equals tablenID, because the setter stores the value before
                // calling this method. The language id is compared as text, for example TbID=12
                // AND lANGTYPEID='2'.
                _dv.RowFilter = string.Format("TbID={0} AND lANGTYPEID='{1}'", TableID, GTA.ZENVOVEL.UI.UClientUI.Common.CDataQueryCommon.m_LangTypeID);
                _dv.Sort = "SHOWORDER";
                if (!m_FieldList.Columns.Contains("IsSelect"))
                {
                    // Added without a type, so the column holds strings and a flag set to true is
                    // stored as the text True.
                    m_FieldList.Columns.Add("IsSelect");
                }
                // Runs over every row of the table, not only the rows in the filtered view.
                for (int _index = 0; _index < m_FieldList.Rows.Count; _index++)
                {
                    // In orientation mode the flags are kept as they are, and Tag records the
                    // preset field's index in the filtered, sorted view _dv.
                    if (CDataQueryCommon.IsOrientation)
                    {
                        if (Convert.ToInt32(m_FieldList.Rows[_index]["TBID"]) == m_TBIDTOFIELD && Convert.ToInt32(m_FieldList.Rows[_index]["FLDID"]) == m_FLDNAMETOFIELD)
                        {
                            for (int _viewIndex = 0; _viewIndex < _dv.Count; _viewIndex++)
                            {
                                if (_dv[_viewIndex].Row == m_FieldList.Rows[_index])
                                {
                                    this.Tag = _viewIndex;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Outside orientation mode each load clears every flag, so assigning
                        // TableID again empties the selection.
                        m_FieldList.Rows[_index]["IsSelect"] = false;
                    }
                }
            }
            // Counts the rows in _dv after any filtering, for example 40 fields of table 12 in the
            // current language.
            label1.Text = string.Format(Properties.Resources.BackUpField, _dv.Count);//备用字段
        }

        /// <summary>
        ///加载明细数据
        /// </summary>
        public void LoadAdd()
        {
            if (_dv != null && _dv.Count > 0)
            {
                // Rebuilds the right grid from rows that are already flagged, which in orientation
                // mode shows earlier selections. With an empty _dv, the right grid and label2 are
                // left as they were.
                DataView _dv1 = new DataView(_dv.Table, string.Format("IsSelect=True and TBID={0}", TableID), "", DataViewRowState.CurrentRows);
                label2.Text = string.Format(Properties.Resources.SelectedField, _dv1.Count);
                _dv1.Sort = "SHOWORDER";
                ucGridControl2.DataSource = _dv1;
            }
        }
        #endregion 

        #endregion
    }
}
