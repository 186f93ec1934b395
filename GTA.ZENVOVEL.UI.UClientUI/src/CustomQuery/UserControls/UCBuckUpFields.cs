/*
 * Keeps a list of candidate fields in a DevExpress grid that is bound to a DataView over a
 * DataTable with the columns TITLE, VALUE (the CCustomBrowseItem itself), SHOW, ORDERNUM and
 * RELATIONID. TableSource is the single entry for adding rows: it rebuilds the table, renumbers
 * ORDERNUM and raises HoldingUpdateEvent. When the focus moves to a row, that item's parameter
 * controls are loaded into the right-hand panel and SetFocusedEvent is raised. The unite-setting
 * button copies the focused item's combo and date choices into every checked item whose keywords
 * match, through CheckSetItem, GetItemIndex and SetItemIndex, and writes the titles of unmatched
 * fields to a text file. Drag-and-drop reorders rows and reports the new RELATIONID order, and the
 * context menu copies, pastes, deletes or clears rows. The handlers share the fields m_SetRowItem,
 * _IsSettingList, m_CopyRowList, m_IsAddMultiRow and hitInfo.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Collections;
using System.Diagnostics;

using System.Windows.Forms;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.SERVICE.RalleMex;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.COMM.EntityClass.Log;

#endregion

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls
{
    /// <summary>
    /// 备选字段列表
    /// </summary>
    public partial class UCBuckUpFields : DevExpress.XtraEditors.XtraUserControl
    {
        #region 属性

        /// <summary>
        /// Items captured by the last copy command. Each copy replaces the whole list, and paste
        /// reads it without emptying it, so the same copy can be pasted several times.
        /// </summary>
        private List<CCustomBrowseItem> m_CopyRowList = new List<CCustomBrowseItem>();
        /// <summary>
        /// 当前选中设置
        /// </summary>
        private CCustomBrowseItem m_SetRowItem;
        /// <summary>
        /// 没有设置过的字段
        /// </summary>
        private ArrayList _IsSettingList = new ArrayList();

        #endregion

        /// <summary>
        /// 新字段是否为批量添加模式
        /// </summary>
        private bool m_IsAddMultiRow;

        #region 事件

        /// <summary>
        /// 数据表修改事件
        /// </summary>
        public HoldingInPhaseUpdate HoldingUpdateEvent;
        /// <summary>
        /// 外部执行修改事件
        /// </summary>
        public HoldingInPhaseUpdate ModifiedDataEvent;

        /// <summary>
        /// Raised with the focused DataRow when focus changes outside batch mode, and once for each
        /// checked row after unite setting has written values into it.
        /// </summary>
        public SettingFocusedColHander SetFocusedEvent;

        /// <summary>
        /// Receives an ArrayList of RELATIONID strings in the new display order after a drop has
        /// reordered the rows.
        /// </summary>
        public VisibleIndexOrderHander IndexOrderEvent;

        /// <summary>
        /// Raised after the clear-fields menu item has emptied the grid and the parameter panel.
        /// </summary>
        public ClearFieldsHander ClearFieldsEvent;

        #endregion

        #region 构造方法、曾删查等方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public UCBuckUpFields()
        {
            // Wires all grid, button and menu handlers. The buttons are only disabled later, in
            // the Load handler.
            InitializeComponent();
        }


        /// <summary>
        /// 添加新源
        /// </summary>
        /// <param name="_addNewRow">新字段</param>
        /// <param name="_signField">标识字段</param>
        /// <param name="_IsMultiRow">批量添加则tru</param>
        public void AddNewTableRow(object _addNewRow, string _signField, bool _IsMultiRow)
        {
            // A null argument is ignored without notice, and TableSource in turn ignores any
            // object that is not a CCustomBrowseItem.
            if (_addNewRow != null)
            {
                // A null _signField makes TableSource give the row a new GUID as its RELATIONID.
                TableSource(_addNewRow, _signField, _IsMultiRow);
            }
        }

        /// <summary>
        /// 清空数据
        /// </summary>
        public void InitializeDataTable()
        {
            // Unbinding empties the grid. The steps below put the buttons and the panel into the
            // same state as after deleting the last row.
            gridControl_BackUpField.DataSource = null;
            //设置删除刷新按钮状态
            SettingFieldButtonEnable(false);
            //右侧参数窗体
            if (panel_ParameterSetting.Controls.Count > 0)
            {
                panel_ParameterSetting.Controls.Clear();
            }
            //设置统一、全选、全部清除按钮状态
            SettingButtonEnabled(false);

            // Moving the focus to row 0 and back to the saved handle makes the view change focus
            // twice, so FocusedRowChanged fires again for the saved row unless it is row 0. The
            // selection is then reduced to that single row.
            int rowIndex = gridView_BackUpField.FocusedRowHandle;
            gridView_BackUpField.FocusedRowHandle = 0;
            gridView_BackUpField.FocusedRowHandle = rowIndex;
            gridView_BackUpField.SelectRange(gridView_BackUpField.FocusedRowHandle, gridView_BackUpField.FocusedRowHandle);
        }

        /// <summary>
        /// 插入或修改新字段
        /// </summary>
        /// <param name="_NewBackRow">新字段</param>
        /// <param name="_SignField">字段修改标识</param>
        /// <param name="_IsMultiRow">批量添加模式则为true</param>
        private void TableSource(object _NewBackRow, string _SignField, bool _IsMultiRow)
        {
            // Only CCustomBrowseItem values are turned into rows; any other object falls through
            // and leaves the grid as it was.
            if (_NewBackRow is CCustomBrowseItem)
            {
                CCustomBrowseItem _addNewItem = (CCustomBrowseItem)_NewBackRow;

                if (_addNewItem != null)
                {
                    // A one-row table with the same column names as the bound table, so that the
                    // Merge below lines the new row up with the existing columns by name.
                    DataTable _addNewTable = new DataTable();
                    DataColumn _TitleCol = new DataColumn();
                    // TITLE has no DataType set and so stays a string column. VALUE stores the
                    // item object itself, which every other handler reads back through
                    // row["VALUE"].
                    _TitleCol.ColumnName = "TITLE";
                    DataColumn _ValueCol = new DataColumn();
                    _ValueCol.ColumnName = "VALUE";
                    _ValueCol.DataType = typeof(object);
                    DataColumn _ShowCol = new DataColumn();
                    _ShowCol.ColumnName = "SHOW";
                    _ShowCol.DataType = typeof(bool);
                    DataColumn _OrderCol = new DataColumn();
                    _OrderCol.ColumnName = "ORDERNUM";
                    _OrderCol.DataType = typeof(int);
                    DataColumn _SignCol = new DataColumn();
                    _SignCol.ColumnName = "RELATIONID";

                    _addNewTable.Columns.Add(_TitleCol);
                    _addNewTable.Columns.Add(_ValueCol);
                    _addNewTable.Columns.Add(_ShowCol);
                    _addNewTable.Columns.Add(_OrderCol);
                    _addNewTable.Columns.Add(_SignCol);

                    DataRow _addNewRow = _addNewTable.NewRow();
                    // The displayed title comes from the item's own view row, so ItemViewRow must
                    // contain a TITLE column.
                    _addNewRow["TITLE"] = _addNewItem.ItemViewRow["TITLE"].ToString();
                    _addNewRow["VALUE"] = _addNewItem;
                    _addNewRow["SHOW"] = _addNewItem.IsShow;
                    // RELATIONID is the key that SetFocusedRow, DeleteFieldInTable and
                    // IndexOrderEvent use to match rows with the owner's data. Pasted rows pass
                    // null and therefore always get a new GUID.
                    if (_SignField == null)
                    {
                        _addNewRow["RELATIONID"] = Guid.NewGuid().ToString();
                    }
                    else
                    {
                        _addNewRow["RELATIONID"] = _SignField;
                    }
                    _addNewTable.Rows.Add(_addNewRow);

                    // The current rows are copied out in the view's ORDERNUM order, so existing
                    // rows keep their positions. With no data bound yet, the merge starts from an
                    // empty table and takes its schema from the new row.
                    DataTable _tempTable = new DataTable();
                    if (gridControl_BackUpField.DataSource != null)
                    {
                        DataView _tempView = (DataView)gridControl_BackUpField.DataSource;
                        _tempTable = _tempView.ToTable();
                    }
                    //按钮状态修改
                    SettingButtonEnabled(true);

                    // Neither table has a primary key, so Merge appends the new row after the
                    // existing ones instead of matching and replacing a row.
                    _tempTable.Merge(_addNewTable);

                    // ORDERNUM is rewritten as 0..n-1 on every add, which also closes gaps left by
                    // deletions. For example, existing rows numbered 0, 2, 3 plus a new row become
                    // 0, 1, 2, 3, and the new row is last.
                    for (int i = 0; i < _tempTable.Rows.Count; i++)
                    {
                        _tempTable.Rows[i]["ORDERNUM"] = i;
                    }

                    // The grid itself has sorting disabled, so this view sort is what fixes the
                    // display order.
                    DataView _dvTemp = _tempTable.DefaultView;
                    _dvTemp.Sort = "ORDERNUM";

                    // BeginUpdate holds back repainting until the EndUpdate at the end of this
                    // block, which runs after the event call, so the two must stay paired.
                    gridView_BackUpField.BeginUpdate();
                    gridControl_BackUpField.DataSource = _dvTemp;

                    //是否是批量添加字段
                    m_IsAddMultiRow = _IsMultiRow;

                    // m_IsAddMultiRow is set before the focus moves, so in batch mode the
                    // FocusedRowChanged fired by the next lines skips rebuilding the parameter
                    // panel.
                    gridView_BackUpField.ClearSelection();
                    // The last handle is the row just added, because it received the highest
                    // ORDERNUM.
                    gridView_BackUpField.FocusedRowHandle = gridView_BackUpField.RowCount - 1;
                    gridView_BackUpField.SelectRange(gridView_BackUpField.RowCount - 1, gridView_BackUpField.RowCount - 1);
                    gridControl_BackUpField.Focus();

                    // The owner receives the newly added DataRow and false.
                    if (HoldingUpdateEvent != null)
                    {
                        HoldingUpdateEvent(gridView_BackUpField.GetDataRow(gridView_BackUpField.FocusedRowHandle), false);
                    }
                    gridView_BackUpField.EndUpdate();
                }
            }
        }

        /// <summary>
        /// 取得选中行的数据单元
        /// </summary>
        /// <returns>数据单元</returns>
        public DataRow GetCurrentDataRow()
        {
            // Returns null when the grid is empty or the focus is on a negative handle.
            DataRow _Row = null;
            if (gridView_BackUpField.FocusedRowHandle > -1)
            {
                _Row = gridView_BackUpField.GetDataRow(gridView_BackUpField.FocusedRowHandle);
            }
            return _Row;
        }

        #endregion

        #region 单选、删除、统一设置、等操作

        /// <summary>
        /// 全部选中事件
        /// </summary>
        private void btn_CheckAll_Click(object sender, EventArgs e)
        {
            // Assumes a DataView is bound; the button stays disabled until a row has been added.
            // View index i is used as the grid row index, which holds because the grid cannot sort
            // or filter.
            DataView _tempView = (DataView)gridControl_BackUpField.DataSource;
            for (int i = 0; i < gridView_BackUpField.RowCount; i++)
            {
                _tempView[i]["SHOW"] = true;
            }
            // The same view instance is assigned again as the data source.
            gridControl_BackUpField.DataSource = _tempView;
        }

        /// <summary>
        /// 全部不选中事件
        /// </summary>
        private void btn_CancelAll_Click(object sender, EventArgs e)
        {
            // Mirror of check-all: every SHOW is set to false through the bound view.
            DataView _tempView = (DataView)gridControl_BackUpField.DataSource;
            for (int i = 0; i < gridView_BackUpField.RowCount; i++)
            {
                _tempView[i]["SHOW"] = false;
            }
            gridControl_BackUpField.DataSource = _tempView;
        }

        /// <summary>
        /// 统一设置事件
        /// </summary>
        private void btn_SettingFields_Click(object sender, EventArgs e)
        {
            // Any exception is logged both through LogManage and through Log.WriteErrorLog with
            // the same text, and is not rethrown.
            try
            {
                if (gridControl_BackUpField.DataSource != null)
                {
                    // The focused handle is kept so that the focus and the parameter panel can be
                    // restored after the values have been copied.
                    int rowIndex = gridView_BackUpField.FocusedRowHandle;

                    // The focused row is the template. It must be checked and must carry at least
                    // one keyword; otherwise a message is shown and nothing is changed.
                    DataRow _focusRow = gridView_BackUpField.GetDataRow(gridView_BackUpField.FocusedRowHandle);
                    if (_focusRow != null)
                    {
                        if (!Convert.ToBoolean(_focusRow["SHOW"]))
                        {
                            MessageBoxService.ShowMessageBox(UClientUI.Properties.Resources.UCBuckUpFields_FieldNoChecked);
                            return;
                        }

                        object _FocusValueItem = _focusRow["VALUE"];
                        if (_FocusValueItem is CCustomBrowseItem)
                        {
                            // m_SetRowItem is assigned before the keyword check, and keeps its
                            // previous value when no row is focused or the row's VALUE is not an
                            // item.
                            m_SetRowItem = (CCustomBrowseItem)_FocusValueItem;
                            if (m_SetRowItem.KeyWordsList == null
                                || m_SetRowItem.KeyWordsList.Count < 1)
                            {
                                MessageBoxService.ShowMessageBox(UClientUI.Properties.Resources.UCBuckUpFields_NoParameter);
                                return;
                            }
                        }
                    }

                    // Filtering is done on a copy of the bound data, so the grid's own view is
                    // never filtered.
                    DataView _tempNewView = (DataView)gridControl_BackUpField.DataSource;
                    DataTable _tempNewTable = _tempNewView.ToTable();
                    DataView _dvTemp = _tempNewTable.DefaultView;
                    DataTable _CheckedTable = new DataTable();
                    if (_dvTemp != null)
                    {
                        // Boolean column filter; only rows whose SHOW is true remain.
                        _dvTemp.RowFilter = "SHOW = true";

                        if (_dvTemp.Count > 0)
                        {
                            _CheckedTable = _dvTemp.ToTable();

                            // The template row is usually among the checked rows, and CheckSetItem
                            // skips it.
                            UniteSettingFields(_CheckedTable.Copy());

                            // Focus goes to row 0, then to row 1 when the saved handle is 0 and
                            // the view has more than one column, and then back to the saved
                            // handle. This makes FocusedRowChanged reload the panel for the saved
                            // row.
                            gridView_BackUpField.ClearSelection();
                            gridView_BackUpField.FocusedRowHandle = 0;
                            if (rowIndex == 0 && gridView_BackUpField.Columns.Count > 1)
                            {
                                gridView_BackUpField.FocusedRowHandle = 1;
                            }
                            gridView_BackUpField.FocusedRowHandle = rowIndex;
                            gridView_BackUpField.SelectRange(rowIndex, rowIndex);
                            gridControl_BackUpField.Focus();

                            _CheckedTable = new DataTable();
                        }
                        else
                        {
                            // No row is checked, so only a message is shown.
                            MessageBoxService.ShowMessageBox(UClientUI.Properties.Resources.UCBuckUpFields_FieldCheckedIsNull);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogManage _logManage = new LogManage();
                _logManage.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity _logEntity = _logManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCBuckUpFields",
                            "btn_SettingFields_Click", EnumLogType.GTAWeb, EnumLogLevel.Error, ex.ToString(), string.Empty, "统一应用字段异常", string.Empty);
                _logManage.Wirte(_logEntity);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCBuckUpFields",
                            "btn_SettingFields_Click", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.GTAWeb, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error, ex.ToString(), string.Empty, "统一应用字段异常", string.Empty);
            }
        }

        /// <summary>
        /// 统一设置勾选过的字段参数
        /// </summary>
        /// <param name="_CheckDT">所有勾选的字段</param>
        private void UniteSettingFields(DataTable _CheckDT)
        {
            try
            {
                // Collects the titles of checked fields that received no value in this run; it is
                // cleared again on every exit path.
                _IsSettingList = new ArrayList();
                foreach (DataRow _Row in _CheckDT.Rows)
                {
                    if (_Row != null)
                    {
                        //统一设置参数
                        CheckSetItem(_Row);

                        // Raised for every checked row, including the template row that
                        // CheckSetItem skips.
                        if (SetFocusedEvent != null)
                        {
                            SetFocusedEvent(_Row);
                        }
                    }
                }
                // An empty list means every checked field was matched, so only the finish message
                // appears.
                if (_IsSettingList == null || _IsSettingList.Count <  1 )
                {
                    MessageBoxService.ShowMessageBox(UClientUI.Properties.Resources.UCBuckUpFields_FieldUniteFinish);
                }
                else
                {
                    //保存到本地文件路径
                    string _NotCheckFile = string.Empty;
                    // The file sits in the application's startup folder and is named after a
                    // resource string plus ".txt". It is overwritten on each run and written as
                    // UTF-16 (Encoding.Unicode).
                    _NotCheckFile = Path.Combine(Application.StartupPath, string.Format("{0}.txt", UClientUI.Properties.Resources.UCBuckUpFields_FieldNotSetting));
                    //本地文件对像
                    TextWriter _writeFile = new StreamWriter(_NotCheckFile, false, Encoding.Unicode);
                    string _FieldTitle = string.Empty;
                    // Titles are joined with "、" and the separators are then turned into line
                    // breaks. For example, ["Price", "Qty"] becomes "Price、Qty、" and then
                    // "Price\r\nQty\r\n", one title per line.
                    for (int i = 0; i < _IsSettingList.Count; i++)
                    {
                        _FieldTitle = string.Format("{0}{1}、", _FieldTitle, _IsSettingList[i].ToString());
                    }
                    if (_FieldTitle != null && _FieldTitle != string.Empty)
                    {
                        _FieldTitle = _FieldTitle.Replace("、", "\r\n");
                        _writeFile.WriteLine(string.Format("{0}：\r\n{1}", UClientUI.Properties.Resources.UCBuckUpFields_FieldNotSetting, _FieldTitle));
                        _writeFile.Close();
                        // The user is asked whether to view the file; declining leaves it on disk.
                        OpenFile(_NotCheckFile);
                    }
                    _IsSettingList = new ArrayList();
                }
            }
            catch (Exception ex)
            {
                // The list is reset here too, so a failed run does not leak titles into the next
                // one.
                _IsSettingList = new ArrayList();

                LogManage _logManage = new LogManage();
                _logManage.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity _logEntity = _logManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCBuckUpFields",
                           "UniteSettingFields", EnumLogType.GTAWeb, EnumLogLevel.Error, ex.ToString(), string.Empty, "统一应用勾选字段异常", string.Empty);
                _logManage.Wirte(_logEntity);

                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCBuckUpFields",
                              "UniteSettingFields", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.GTAWeb, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error, ex.ToString(), string.Empty, "统一应用勾选字段异常", string.Empty);
            }
        }

        /// <summary>
        /// 是否打开文件
        /// </summary>
        /// <param name="fileName">文件名称</param>
        private void OpenFile(string fileName)
        {
            // Shows a Yes/No question; only Yes tries to open the file.
            string itemText = UClientUI.Properties.Resources.UCBuckUpFields_IsViewWrongFile;
            string itemTitle = UClientUI.Properties.Resources.MessageBoxServiceTitle;
            if (MessageBox.Show(itemText, itemTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // The file path is passed as the process file name together with the "Open"
                    // verb, so the shell opens it with the program associated with its type.
                    Process _ProcessItem = new Process();
                    _ProcessItem.StartInfo.FileName = fileName;
                    _ProcessItem.StartInfo.Verb = "Open";
                    _ProcessItem.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    _ProcessItem.Start();
                }
                catch
                {
                    // Any failure to start a program for the file ends in an error message box;
                    // nothing is rethrown.
                    System.Windows.Forms.MessageBox.Show(this, UClientUI.Properties.Resources.NoFoundTool, Application.ProductName,
                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 统一找到对应控制集合参数
        /// </summary>
        /// <param name="_Row">需要赋值的行</param>
        private void CheckSetItem(DataRow _Row)
        {
            // Without a template item chosen by the unite button, nothing can be copied.
            if (m_SetRowItem == null) return;

            CCustomBrowseItem _checkItem = null;
            object _checkRow = _Row["VALUE"];
            if (_checkRow is CCustomBrowseItem)
            {
                _checkItem = (CCustomBrowseItem)_checkRow;
            }

            // The template row is the source of the values, so it is not overwritten with its own
            // values.
            if (_checkItem.Equals(m_SetRowItem))
            {
                return;
            }

            if (_checkItem == null)
                return;

            //表结构控件关键词集合
            ArrayList _setKeyWordsList = m_SetRowItem.KeyWordsList;
            //表结构控件关键词集合
            ArrayList _checkKeyWordsList = _checkItem.KeyWordsList;

            // The data-type table is fetched from the service again for every checked row. It maps
            // each DATATYPEID to a TYPENAME and a LENGTH for the date test below.
            DataSet _TCM_DATATYPE = new CGetService().GetTCM_DATATYPE();
            DataTable _dtTypeTable = _TCM_DATATYPE.Tables[0];

            // Becomes true once any keyword of this field has received a value; otherwise the
            // field's title is reported as not set.
            bool IsSetting = false;//设置字段名称

            // For each keyword of the checked field, the template keywords are searched in order
            // and the first one matching one of three rules is copied. The break statements stop
            // after the first match, so each keyword is written at most once.
            for (int _CheckIndex = 0; _CheckIndex < _checkKeyWordsList.Count; _CheckIndex++)
            {
                CCommonClassKeyWords _checkWords = (CCommonClassKeyWords)_checkKeyWordsList[_CheckIndex];
                DataRow _checknRow = _checkWords.ItemViewRow;

                for (int _SetIndex = 0; _SetIndex < _setKeyWordsList.Count; _SetIndex++)
                {
                    CCommonClassKeyWords _setWords = (CCommonClassKeyWords)_setKeyWordsList[_SetIndex];
                    DataRow _setRow = _setWords.ItemViewRow;

                    //相同关键词且为相同类型
                    if (_setRow["KID"].ToString()
                        == _checknRow["KID"].ToString()
                        && _setRow["DATATYPEID"].ToString()
                        == _checknRow["DATATYPEID"].ToString())
                    {
                        // GetItemIndex encodes the template control's current selections as a
                        // string, and SetItemIndex decodes that string into the checked control.
                        string _Index = string.Empty;
                        //编辑控制集合对象中的索引
                        this.GetItemIndex(_setWords.KeyParameterControl, ref _Index);
                        SetItemIndex(_checkWords.KeyParameterControl, _Index);
                        IsSetting = true;
                        break;
                    }
                    //相同关键词类型且为相同字段类型
                    else if (_setWords.KeyTypeID
                       == _checkWords.KeyTypeID
                       && _setRow["DATATYPEID"].ToString()
                       == _checknRow["DATATYPEID"].ToString())
                    {
                        string _Index = string.Empty;
                        //编辑控制集合对象中的索引
                        this.GetItemIndex(_setWords.KeyParameterControl, ref _Index);
                        SetItemIndex(_checkWords.KeyParameterControl, _Index);
                        IsSetting = true;
                        break;
                    }
                    //相同关键词类型且两者至少有一个为时间类型
                    else
                    {
                        bool _IsWith2Character = false;
                        bool _IsNewDateType = false;

                        // The DefaultView of the type table is shared, and its RowFilter is
                        // replaced before every read, so an earlier filter never leaks into a
                        // later lookup.
                        DataView _dvTemp = _dtTypeTable.DefaultView;
                        // The DATATYPEID value is placed into the filter without quotes, so it is
                        // compared as a number.
                        _dvTemp.RowFilter = string.Format("DATATYPEID = {0}", _setRow["DATATYPEID"]);
                        if (_dvTemp.Count > 0)
                        {
                            // The template keyword counts as a date when its type is DATETIME with
                            // length m_TenDate and its KeyTypeID is 2. KeyTypeID 4 or 6 also
                            // qualifies, as tested next.
                            if (_dvTemp[0]["TYPENAME"].ToString().ToUpper() == "DATETIME"
                                && Convert.ToInt32(_dvTemp[0]["LENGTH"]) == CDataQueryCommon.m_TenDate
                                && _setWords.KeyTypeID == 2)
                            {
                                _IsNewDateType = true;
                            }
                        }

                        //比较统一选中的字段类型必须为时间
                        //并且自己的字段类型也必须为时间
                        if (_setWords.KeyTypeID == 4 || _setWords.KeyTypeID == 6 || _IsNewDateType)
                        {
                            // The flag is reused for the checked keyword's own type, which is
                            // tested the same way.
                            _IsNewDateType = false;
                            _dvTemp.RowFilter = string.Format("DATATYPEID = {0}", _checknRow["DATATYPEID"]);
                            if (_dvTemp.Count > 0)
                            {
                                if (_dvTemp[0]["TYPENAME"].ToString().ToUpper() == "DATETIME"
                                    && Convert.ToInt32(_dvTemp[0]["LENGTH"]) == CDataQueryCommon.m_TenDate)
                                {
                                    _IsNewDateType = true;
                                }
                            }

                            // The sides are not symmetric. The checked keyword qualifies with
                            // KeyTypeID 4 or 6, or with DATETIME/m_TenDate and any KeyTypeID
                            // except 5, whereas the template side needs KeyTypeID 2 for the
                            // DATETIME case.
                            if (_checkWords.KeyTypeID == 4
                                || _checkWords.KeyTypeID == 6
                                || (_IsNewDateType && _checkWords.KeyTypeID != 5))
                            {
                                _IsWith2Character = true;
                            }
                        }

                        // Third rule: a value is copied only when both sides passed the date test.
                        if (_IsWith2Character)
                        {
                            string _Index = string.Empty;
                            //编辑控制集合对象中的索引
                            this.GetItemIndex(_setWords.KeyParameterControl, ref _Index);
                            SetItemIndex(_checkWords.KeyParameterControl, _Index);
                            IsSetting = true;
                            break;
                        }
                    }
                }

            }

            // A field none of whose keywords matched is listed by title for the text file.
            if (!IsSetting)
            {
                _IsSettingList.Add(_checkItem.ItemViewRow["TITLE"].ToString());
            }
            // The locals are dropped and a full garbage collection is forced, once for each
            // checked row processed.
            _checkKeyWordsList = null;
            _setKeyWordsList = null;
            _TCM_DATATYPE = null;
            _dtTypeTable = null;
            System.GC.Collect();
        }

        /// <summary>
        /// 得到编辑控制集合对象中的索引
        /// </summary>
        /// <param name="_setControl"></param>
        /// <param name="_index"></param>
        private void GetItemIndex(UCSetParameter _setControl, ref string _index)
        {
            // Builds the string from the control's children in their order. Combos tagged with
            // m_DateSeven append "-index", any other combo overwrites the string with its index,
            // and a DateEdit overwrites it with its value text or an empty string. For example, a
            // plain combo at index 2 followed by an m_DateSeven combo at index 5 gives "2-5"; in
            // the reverse order the result is just "2".
            if (_setControl.Controls.Count > 0)
            {
                for (int _SetIndex = 0; _SetIndex < _setControl.Controls.Count; _SetIndex++)
                {
                    if (_setControl.Controls[_SetIndex] is ComboBoxEdit)
                    {
                        ComboBoxEdit CurrComboBoxEdit = (ComboBoxEdit)_setControl.Controls[_SetIndex];
                        if (CurrComboBoxEdit.Tag is ComBoBoxItem)
                        {
                            ComBoBoxItem CurrCombItem = (ComBoBoxItem)CurrComboBoxEdit.Tag;
                            if (CurrCombItem.FieldName == GTA.ZENVOVEL.UI.UClientUI.Common.CDataQueryCommon.m_DateSeven)
                            {
                                _index = string.Format("{0}-{1}", _index, CurrComboBoxEdit.SelectedIndex.ToString());
                            }
                            else
                            {
                                _index = CurrComboBoxEdit.SelectedIndex.ToString();
                            }
                        }
                        else
                        {
                            _index = CurrComboBoxEdit.SelectedIndex.ToString();
                        }
                    }
                    else if (_setControl.Controls[_SetIndex] is DateEdit)
                    {
                        DateEdit CurrDateItem = (DateEdit)_setControl.Controls[_SetIndex];
                        if (CurrDateItem.EditValue != null)
                        {
                            _index = CurrDateItem.EditValue.ToString();
                        }
                        else
                        {
                            _index = string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 设置编辑控制集合对象中的索引
        /// </summary>
        /// <param name="_checkControl"></param>
        /// <param name="_Index"></param>
        private void SetItemIndex(UCSetParameter _checkControl, string _Index)
        {
            // The search for "-" starts at position 1, so a leading "-" (as in "-5", produced when
            // the m_DateSeven combo comes first) is not taken as a separator. For example, "2-5"
            // gives 2 and 5, and "3" gives 3 and an empty second part.
            int IsPeriod = _Index.Length > 0 ? _Index.IndexOf("-", 1) : -1;

            string _firstIndex = string.Empty;
            string _secondIndex = string.Empty;
            if (IsPeriod > 0)
            {
                _firstIndex = _Index.Substring(0, IsPeriod);
                _secondIndex = _Index.Substring(IsPeriod + 1);
            }
            else
            {
                _firstIndex = _Index;
            }
            // Combos tagged with m_DateSeven take the second part, and every other combo takes the
            // first. Convert.ToInt32 throws on an empty part, and the exception propagates to
            // UniteSettingFields' catch.
            for (int _SetIndex = 0; _SetIndex < _checkControl.Controls.Count; _SetIndex++)
            {
                if (_checkControl.Controls[_SetIndex] is ComboBoxEdit)
                {
                    ComboBoxEdit CurrComboBoxEdit = (ComboBoxEdit)_checkControl.Controls[_SetIndex];
                    if (CurrComboBoxEdit.Tag is ComBoBoxItem)
                    {
                        ComBoBoxItem CurrCombItem = (ComBoBoxItem)CurrComboBoxEdit.Tag;
                        if (CurrCombItem.FieldName == GTA.ZENVOVEL.UI.UClientUI.Common.CDataQueryCommon.m_DateSeven)
                        {
                            CurrComboBoxEdit.SelectedIndex = System.Convert.ToInt32(_secondIndex);
                        }
                        else
                        {
                            CurrComboBoxEdit.SelectedIndex = System.Convert.ToInt32(_firstIndex);
                        }
                    }
                    else
                    {
                        CurrComboBoxEdit.SelectedIndex = System.Convert.ToInt32(_firstIndex);
                    }

                }
                else if (_checkControl.Controls[_SetIndex] is DateEdit)
                {
                    DateEdit CurrDateItem = (DateEdit)_checkControl.Controls[_SetIndex];
                    // A DateEdit receives the whole string parsed as a date and written back as
                    // yyyy-MM-dd; an empty string clears it.
                    if (_Index != null && _Index != string.Empty)
                    {
                        CurrDateItem.Text = System.Convert.ToDateTime(_Index).ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        CurrDateItem.Text = string.Empty;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// 加载
        /// </summary>
        private void UCBuckUpFields_Load(object sender, EventArgs e)
        {
            // At design time the buttons keep their designer state. At run time they stay disabled
            // until the first row is added, and paste stays disabled until a copy.
            if (!this.DesignMode)
            {
                SettingButtonEnabled(false);
                this.btn_PlasterField.Enabled = false;
            }
        }

        #region 焦点定位行

        /// <summary>
        /// 根据给予的标识定位字段行
        /// </summary>
        /// <param name="_relationField">标识字段</param>
        public void SetFocusedRow(string _relationField)
        {
            // A linear search by RELATIONID in which view index i doubles as the row handle. Only
            // the first match is focused, and no match leaves focus and selection unchanged.
            DataView _dvTemp = (DataView)gridControl_BackUpField.DataSource;
            if (_dvTemp != null)
            {
                for (int i = 0; i < _dvTemp.Count; i++)
                {
                    if (_dvTemp[i]["RELATIONID"].ToString() == _relationField)
                    {
                        gridView_BackUpField.ClearSelection();
                        gridView_BackUpField.FocusedRowHandle = i;
                        gridView_BackUpField.SelectRange(gridView_BackUpField.FocusedRowHandle, gridView_BackUpField.FocusedRowHandle);
                        gridControl_BackUpField.Focus();
                        _dvTemp = null;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 删除设置行，移动焦点
        /// </summary>
        /// <param name="_deletefield">标识字段</param>
        public void DeleteFieldInTable(string _deletefield)
        {
            // SetFocusedRow must run first, because it narrows the selection to the row that
            // DeleteSelectedRows removes.
            SetFocusedRow(_deletefield);
            // Rows are deleted from the bound view without renumbering ORDERNUM, so gaps such as
            // 0, 1, 3 can remain until the next add or drop.
            gridView_BackUpField.DeleteSelectedRows();
           
            //这句话是说，如果有选择前一行，那么就选择前一行，没有那么就选择下一行
            gridView_BackUpField.MoveNext();
            // With the last row gone, the copy, delete and clear items and the three buttons are
            // disabled, and the parameter panel is emptied.
            if (gridView_BackUpField.RowCount < 1)
            {
                //设置删除刷新按钮状态
                SettingFieldButtonEnable(false);
                //右侧参数窗体
                if (panel_ParameterSetting.Controls.Count > 0)
                {
                    panel_ParameterSetting.Controls.Clear();
                }
                //设置统一、全选、全部清除按钮状态
                SettingButtonEnabled(false);
            }

            // The refocus trick makes FocusedRowChanged load the panel for the row that received
            // the focus after the deletion.
            int rowIndex = gridView_BackUpField.FocusedRowHandle;
            gridView_BackUpField.FocusedRowHandle = 0;
            gridView_BackUpField.FocusedRowHandle = rowIndex;
            gridView_BackUpField.SelectRange(gridView_BackUpField.FocusedRowHandle, gridView_BackUpField.FocusedRowHandle);
        }

        #endregion 焦点定位行

        #region 设置按钮状态

        /// <summary>
        /// 统一、全选、全部清除按钮状态设置
        /// </summary>
        /// <param name="_IsEnable">是否打开</param>
        private void SettingButtonEnabled(bool _IsEnable)
        {
            // Check-all, cancel-all and unite setting are always switched together.
            this.btn_CheckAll.Enabled = _IsEnable;
            this.btn_CancelAll.Enabled = _IsEnable;
            this.btn_SettingFields.Enabled = _IsEnable;
        }

        /// <summary>
        /// 设置字段复制、删除与清空按钮的状态
        /// </summary>
        /// <param name="_Enable">是否打开</param>
        private void SettingFieldButtonEnable(bool _Enable)
        {
            // Paste is not included here; it is enabled only by a copy.
            btn_CopyField.Enabled = _Enable;
            btn_DeleteField.Enabled = _Enable;
            btn_ClearFields.Enabled = _Enable;
        }

        #endregion 设置按钮状态
        
        #region 拖动实现对字段顺序的调整

        /// <summary>
        /// 拖拽到表上
        /// </summary>
        private void gridControl_BackUpField_DragDrop(object sender, DragEventArgs e)
        {
            #region 拖动方法

            //获取拖拽目标位置，  
            GridHitInfo _targetHitInfo = gridView_BackUpField.CalcHitInfo(this.gridControl_BackUpField.PointToClient(
                new Point(e.X, e.Y)));

            //拖动对像源，判断是否合法  
            int _dragRowIndex = GetDragObject(sender, e.Data);
            // GetDragObject returns -2 when the payload is not an object[] or the event did not
            // come from this grid, and -1 when the payload does not start with an int. Either
            // value ends the drop.
            if (_dragRowIndex < 0)
            {
                return;
            }

            // Drops outside a data row do nothing.
            if (_targetHitInfo.InRow)
            {
                //根据移动的目标及源行重新排序
                try
                {
                    // The target handle is compared with each row's position in ORDERNUM order,
                    // which equals its display handle even after deletions. For example,
                    // moving row 1 onto row 3 of rows 0..4 turns 2 and 3 into 1 and 2, and row 1
                    // becomes 3.
                    int _resultRowIndex = _targetHitInfo.RowHandle;
                    // The sort is set on the live view so that ToTable copies the rows in display
                    // order; row position i then equals the grid handle i.
                    DataView _dvTemp = (DataView)gridControl_BackUpField.DataSource;
                    _dvTemp.Sort = "ORDERNUM";
                    DataTable _tempTable = _dvTemp.ToTable();
                    DataColumn _newIndexCol = new DataColumn();
                    _newIndexCol.ColumnName = "INDEXNUM";
                    _newIndexCol.DataType = typeof(int);
                    _tempTable.Columns.Add(_newIndexCol);

                    // INDEXNUM holds each row's new position. Rows between the source and the
                    // target shift by one toward the source's old place, and the source row takes
                    // the target position.
                    for (int i = 0; i < _tempTable.Rows.Count; i++)
                    {
                        int _Index = i;
                        if (_dragRowIndex < _resultRowIndex)
                        {
                            if (_Index > _dragRowIndex && _Index <= _resultRowIndex)
                            {
                                _tempTable.Rows[i]["INDEXNUM"] = _Index - 1;
                            }
                            else if (_Index == _dragRowIndex)
                            {
                                _tempTable.Rows[i]["INDEXNUM"] = _resultRowIndex;
                            }
                            else
                            {
                                _tempTable.Rows[i]["INDEXNUM"] = _Index;
                            }
                        }
                        else
                        {
                            // Moving up: with rows 0..4, dragging row 3 onto row 1 makes rows 1
                            // and 2 into 2 and 3, and row 3 into 1.
                            if (_Index >= _resultRowIndex && _Index < _dragRowIndex)
                            {
                                _tempTable.Rows[i]["INDEXNUM"] = _Index + 1;
                            }
                            else if (_Index == _dragRowIndex)
                            {
                                _tempTable.Rows[i]["INDEXNUM"] = _resultRowIndex;
                            }
                            else
                            {
                                _tempTable.Rows[i]["INDEXNUM"] = _Index;
                            }
                        }
                    }

                    // The new numbers replace ORDERNUM under the same name, so later merges in
                    // TableSource still find the column.
                    _tempTable.Columns.Remove("ORDERNUM");

                    foreach (DataColumn _dc in _tempTable.Columns)
                    {
                        if (_dc.ColumnName == "INDEXNUM")
                        {
                            _dc.ColumnName = "ORDERNUM";
                            break;
                        }
                    }


                    DataView _dvNew = _tempTable.DefaultView;
                    _dvNew.Sort = "ORDERNUM";

                    // The reordered copy replaces the bound view, and the focus follows the
                    // dropped row to its new position.
                    gridControl_BackUpField.DataSource = _dvNew;
                    gridView_BackUpField.ClearSelection();
                    gridView_BackUpField.FocusedRowHandle = _resultRowIndex;
                    //焦点行定位
                    gridView_BackUpField.SelectRange(_resultRowIndex, _resultRowIndex);
                    gridControl_BackUpField.Focus();

                    // The RELATIONIDs are collected in the new display order for the owner.
                    ArrayList _arlOrder = new ArrayList();
                    for (int i = 0; i < _dvNew.Count; i++)
                    {
                        _arlOrder.Add(_dvNew[i]["RELATIONID"].ToString());
                    }

                    if (this.IndexOrderEvent != null)
                    {
                        IndexOrderEvent(_arlOrder);
                    }
                }
                catch (Exception ex)
                {
                    LogManage _logManage = new LogManage();
                    _logManage.m_logger.AttachTraceListen(new TextTraceListen());
                    LogEntity _logEntity = _logManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCBuckUpFields",
                               "gridControl_BackUpField_DragDrop", EnumLogType.GTAWeb, EnumLogLevel.Error, ex.ToString(), string.Empty, "移动数据行顺序时发生的异常", string.Empty);
                    _logManage.Wirte(_logEntity);

                    Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCBuckUpFields",
                             "gridControl_BackUpField_DragDrop", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.GTAWeb, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error, ex.ToString(), string.Empty, "移动数据行顺序时发生的异常", string.Empty);
                }
            }

            #endregion 拖动方法
        }

        /// <summary>
        /// 取拖拽目标为表格
        /// </summary>
        private void gridControl_BackUpField_DragEnter(object sender, DragEventArgs e)
        {
            // DragEnter allows the move right away, and DragOver then narrows it for each pointer
            // position.
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// 拖动过程
        /// </summary>
        private void gridControl_BackUpField_DragOver(object sender, DragEventArgs e)
        {
            //拖准备移动位置，  
            GridHitInfo _targetHitInfo = gridView_BackUpField.CalcHitInfo(this.gridControl_BackUpField.PointToClient(
                new Point(e.X, e.Y)));

            //拖动对像源，判断是否合法  
            int _dragRowIndex = GetDragObject(sender, e.Data);
            // A move is allowed only over a row, with a valid source row, and onto a different
            // row.
            if (_targetHitInfo.InRow
                && _dragRowIndex >= 0
                && _dragRowIndex != _targetHitInfo.RowHandle)
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// 鼠标按键状态
        /// </summary>
        private void gridControl_BackUpField_MouseDown(object sender, MouseEventArgs e)
        {
            // Presses on headers or on empty space give negative handles, and clearing hitInfo
            // then keeps MouseMove from starting a drag.
            hitInfo = gridView_BackUpField.CalcHitInfo(new Point(e.X, e.Y));//注意网格及GridView大小，否则会出现实例错误  
            if (hitInfo.RowHandle < 0)
            {
                hitInfo = null;
            }
        }

        /// <summary>
        /// 鼠标移动过程
        /// </summary>
        private void gridControl_BackUpField_MouseMove(object sender, MouseEventArgs e)
        {
            if (hitInfo == null)
            {
                return;
            }
            // Only a left-button drag can move rows.
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }
            Rectangle _moveRect;
            Point _hitPoint = hitInfo.HitPoint;
            // A drag starts once the pointer leaves a system drag-size rectangle centred on the
            // press point. For example, a 4 by 4 drag size around (100, 50) spans 98..102 and
            // 48..52.
            _moveRect = new Rectangle(new Point(_hitPoint.X - SystemInformation.DragSize.Width / 2, hitInfo.HitPoint.Y - SystemInformation.DragSize.Height / 2), SystemInformation.DragSize);
            if (!_moveRect.Contains(new Point(e.X, e.Y)))
            {
                if (hitInfo.InRow)
                {
                    // The payload is an object[] holding the source row handle and the grid, which
                    // GetDragObject reads back.
                    this.gridControl_BackUpField.DoDragDrop(new object[] { hitInfo.RowHandle, gridControl_BackUpField }, DragDropEffects.All);
                }
            }
        }

        /// <summary>
        /// 拖动对象
        /// </summary>
        private int GetDragObject(object sender, System.Windows.Forms.IDataObject data)
        {
            // The sender check also rejects a payload of the same form coming from another
            // control.
            object[] _objData = data.GetData(typeof(object[])) as object[];
            if (_objData == null || sender.Equals(gridControl_BackUpField) == false)
            {
                return -2;
            }
            if (_objData[0] is int)
            {
                return (int)_objData[0];
            }
            return -1;
        }

        #endregion 拖动实现对字段顺序的调整

        #region 列表

        /// <summary>
        /// 焦点行改变
        /// </summary>
        private void gridView_BackUpField_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                // In batch mode the intermediate focus changes from TableSource neither load the
                // panel nor raise SetFocusedEvent; the final add with batch mode off does both.
                if (!m_IsAddMultiRow)
                {
                    DataRow _currentRow = gridView_BackUpField.GetDataRow(e.FocusedRowHandle);
                    object _rowValue;

                    if (_currentRow != null)
                    {
                        _rowValue = _currentRow["VALUE"];
                        // VALUE must be a CCustomBrowseItem with non-empty text; other rows leave
                        // the panel as it is.
                        if (_rowValue != null
                            && _rowValue.ToString() != string.Empty
                            && _rowValue is CCustomBrowseItem)
                        {
                            LoadParameterSettingControl((CCustomBrowseItem)_rowValue);

                            if (SetFocusedEvent != null)
                            {
                                SetFocusedEvent(_currentRow);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogManage _logManage = new LogManage();
                _logManage.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity _logEntity = _logManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCBuckUpFields",
                            "gridView_BackUpField_FocusedRowChanged", EnumLogType.GTAWeb, EnumLogLevel.Error, ex.ToString(), string.Empty, "焦点行改变异常", string.Empty);
                _logManage.Wirte(_logEntity);

                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCBuckUpFields",
                            "gridView_BackUpField_FocusedRowChanged", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.GTAWeb, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error, ex.ToString(), string.Empty, "焦点行改变异常", string.Empty);
            }
        }

        /// <summary>
        /// 编辑字段界面的呈现
        /// </summary>
        /// <param name="_RowItem">字段信息</param>
        private void LoadParameterSettingControl(CCustomBrowseItem _RowItem)
        {
            // Controls.Clear removes the previous item's controls without disposing them. They
            // belong to their items and are added again when those items are focused, so the
            // values entered in them persist.
            if (panel_ParameterSetting.Controls.Count > 0)
            {
                panel_ParameterSetting.Controls.Clear();
            }

            UCSetParameter _CurrentValueControl = new UCSetParameter();
            ArrayList _KeyWordsList = _RowItem.KeyWordsList;

            DataRow _CheckRow = _RowItem.ItemViewRow;

            LabelControl CurrTitleLabel = new LabelControl();
            CurrTitleLabel.Location = new Point(12, 20);
            CurrTitleLabel.Appearance.Font = new Font("Tahoma", 12, FontStyle.Regular);
            CurrTitleLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            // The label and its tooltip show the resource prefix followed by the field title.
            CurrTitleLabel.Text = UClientUI.Properties.Resources.FieldTitle + _CheckRow["TITLE"].ToString();
            CurrTitleLabel.ToolTip = UClientUI.Properties.Resources.FieldTitle + _CheckRow["TITLE"].ToString();

            panel_ParameterSetting.Controls.Add(CurrTitleLabel);

            for (int i = 0; i < _KeyWordsList.Count; i++)
            {
                CCommonClassKeyWords _KeyWordsItem = (CCommonClassKeyWords)_KeyWordsList[i];
                DataRow _KeyRow = _KeyWordsItem.ItemViewRow;

                // Keywords with an empty KID contribute no control.
                if (_KeyRow["KID"] != null && _KeyRow["KID"].ToString() != string.Empty)
                {
                    _CurrentValueControl = _KeyWordsItem.KeyParameterControl;

                    if (_CurrentValueControl != null)
                    {
                        panel_ParameterSetting.Controls.Add(_CurrentValueControl);
                    }
                }
            }
            // The unit control is added last, and only when the item's row has a non-empty UnitID.
            if (_CheckRow != null
                && _CheckRow["UnitID"] != null
                && _CheckRow["UnitID"].ToString() != string.Empty)
            {
                _CurrentValueControl = _RowItem.UnitParameterControl;
                if (_CurrentValueControl != null)
                {
                    panel_ParameterSetting.Controls.Add(_CurrentValueControl);
                }
            }
        }

        #endregion 列表

        #region 右键列表：复制、粘贴、删除、清除

        /// <summary>
        /// 复制字段信息
        /// </summary>
        private void btn_CopyField_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Each copy enables paste and replaces the list, even when no rows are selected.
                btn_PlasterField.Enabled = true;
                m_CopyRowList = new List<CCustomBrowseItem>();

                // GetSelectedRows returns the handles of all selected rows, because the view
                // allows multi-select.
                int[] _Rows = gridView_BackUpField.GetSelectedRows();

                if (_Rows != null && _Rows.Length > 0)
                {
                    foreach (int i in _Rows)
                    {
                        DataRowView _Row = (DataRowView)gridView_BackUpField.GetRow(i);
                        if (_Row != null)
                        {
                            object _rowValue = _Row["VALUE"];
                            if (_rowValue != null
                                && _rowValue.ToString() != string.Empty
                                && _rowValue is CCustomBrowseItem)
                            {
                                CCustomBrowseItem _copyItem = (CCustomBrowseItem)_rowValue;
                                // The stored item is the one ReturnUpdateItem builds from the
                                // row's item and its current SHOW state.
                                CCustomBrowseItem _addCopyItem = CCommonLoadParameter.ReturnUpdateItem(_copyItem, Convert.ToBoolean(_Row["SHOW"]));
                                m_CopyRowList.Add(_addCopyItem);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogManage _logManage = new LogManage();
                _logManage.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity _logEntity = _logManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCBuckUpFields",
                              "btn_CopyField_ItemClick", EnumLogType.GTAWeb, EnumLogLevel.Error, ex.ToString(), string.Empty, "复制字段异常", string.Empty);
                _logManage.Wirte(_logEntity);

                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCBuckUpFields",
                              "btn_CopyField_ItemClick", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.GTAWeb, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error, ex.ToString(), string.Empty, "复制字段异常", string.Empty);
            }
        }

        /// <summary>
        /// 粘贴字段信息
        /// </summary>
        private void btn_PlasterField_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Each stored item is passed through ReturnUpdateItem again before it is added,
                // rather than adding the stored instance itself.
                for (int i = 0; i < m_CopyRowList.Count; i++)
                {
                    CCustomBrowseItem _copy = m_CopyRowList[i];
                    CCustomBrowseItem _addItem = CCommonLoadParameter.ReturnUpdateItem(_copy, _copy.IsShow);
                    // Clearing HoldingUpdateEvent stops TableSource from raising it for pasted
                    // rows. It stays null afterwards, so later adds raise it only if the owner
                    // assigns it again.
                    HoldingUpdateEvent = null;

                    // Only the last pasted item is added with batch mode off, so the panel is
                    // built once, for that row.
                    if (i == m_CopyRowList.Count - 1)
                    {
                        this.TableSource(_addItem, null, false);
                    }
                    else
                    {
                        this.TableSource(_addItem, null, true);
                    }

                    // Raised once for each pasted item, with that item's newly focused row and
                    // true.
                    if (ModifiedDataEvent != null)
                    {
                        ModifiedDataEvent(gridView_BackUpField.GetDataRow(gridView_BackUpField.FocusedRowHandle), true);
                    }
                }

                this.SettingFieldButtonEnable(true);
            }
            catch (Exception ex)
            {
                LogManage _logManage = new LogManage();
                _logManage.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity _logEntity = _logManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCBuckUpFields",
                              "btn_PlasterField_ItemClick", EnumLogType.GTAWeb, EnumLogLevel.Error, ex.ToString(), string.Empty, "粘贴字段异常", string.Empty);
                _logManage.Wirte(_logEntity);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCBuckUpFields",
                            "btn_PlasterField_ItemClick", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.GTAWeb, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error, ex.ToString(), string.Empty, "粘贴字段异常", string.Empty);
            }
        }


        /// <summary>
        /// 删除字段信息事件
        /// </summary>
        private void btn_DeleteField_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The RELATIONIDs are read before deletion, because the rows are gone afterwards.
                ArrayList _DeleteList = new ArrayList();
                int[] _Rows = gridView_BackUpField.GetSelectedRows();
                if (_Rows != null && _Rows.Length > 0)
                {
                    for (int i = 0; i < _Rows.Length; i++)
                    {
                        DataRow _dr = gridView_BackUpField.GetDataRow(_Rows[i]);
                        if (_dr != null)
                        {
                            _DeleteList.Add(_dr["RELATIONID"].ToString());
                        }
                    }
                }

                this.gridView_BackUpField.DeleteSelectedRows();

                //这句话是说，如果有选择前一行，那么就选择前一行，没有那么就选择下一行
                this.gridView_BackUpField.MoveNext();

                // After the last row is deleted, the same reset as in DeleteFieldInTable runs.
                if (gridView_BackUpField.RowCount < 1)
                {
                    //设置删除刷新按钮状态
                    SettingFieldButtonEnable(false);
                    //右侧参数窗体
                    if (panel_ParameterSetting.Controls.Count > 0)
                    {
                        panel_ParameterSetting.Controls.Clear();
                    }
                    //设置统一、全选、全部清除按钮状态
                    SettingButtonEnabled(false);
                }

                int rowIndex = gridView_BackUpField.FocusedRowHandle;
                gridView_BackUpField.FocusedRowHandle = 0;
                gridView_BackUpField.FocusedRowHandle = rowIndex;
                gridView_BackUpField.SelectRange(gridView_BackUpField.FocusedRowHandle, gridView_BackUpField.FocusedRowHandle);

                // ModifiedDataEvent receives an ArrayList of deleted RELATIONIDs here but a
                // DataRow on paste, so subscribers must check the argument's type.
                if (ModifiedDataEvent != null)
                {
                    ModifiedDataEvent(_DeleteList, true);
                }
            }
            catch (Exception ex)
            {
                LogManage _logManage = new LogManage();
                _logManage.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity _logEntity = _logManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCBuckUpFields",
                              "btn_DeleteField_ItemClick", EnumLogType.GTAWeb, EnumLogLevel.Error, ex.ToString(), string.Empty, "删除字段异常", string.Empty);
                _logManage.Wirte(_logEntity);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCBuckUpFields",
                             "btn_DeleteField_ItemClick", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.GTAWeb, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error, ex.ToString(), string.Empty, "删除字段异常", string.Empty);
            }
        }


        /// <summary>
        /// 清空列表
        /// </summary>
        private void btn_ClearFields_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The grid is emptied first, then the owner is notified so it can clear its own copy
            // of the fields.
            InitializeDataTable();

            if (ClearFieldsEvent != null)
            {
                ClearFieldsEvent();
            }
        }

        #endregion 右键列表：复制、粘贴、删除、清除

        #region 右键菜单

        /// <summary>
        /// 字段列表的右键事件
        /// </summary>
        private void gridControl_BackUpField_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a right-button release opens the menu, and only when the pointer is outside the
            // header and panel areas.
            if (e.Button == MouseButtons.Right)
            {
                System.Windows.Forms.Control view = sender as System.Windows.Forms.Control;
                // MousePosition is in screen coordinates and is converted into the grid's client
                // space for hit testing.
                GridHitInfo hit = gridView_BackUpField.CalcHitInfo(view.PointToClient(System.Windows.Forms.Control.MousePosition));
                if (!hit.InColumn && !hit.InGroupPanel && !hit.InColumnPanel && !hit.InFilterPanel)
                {
                    if (hit.InRowCell)
                    {
                        //设置删除刷新按钮状态
                        SettingFieldButtonEnable(true);
                    }

                    // The items are enabled here but never disabled; on an empty grid they keep
                    // the state last set by a delete or a clear.
                    if (gridView_BackUpField.RowCount > 0)
                    {
                        SettingFieldButtonEnable(true);
                    }

                    Menu_Parameter.ShowPopup(System.Windows.Forms.Control.MousePosition);
                }
            }
        }

        #endregion 右键菜单

        /// <summary>
        /// 清除选择行、定位统一行
        /// </summary>
        public void FocusChanged()
        {
            // Public form of the refocus trick: it re-fires FocusedRowChanged for the current row
            // unless that row is 0, and selects only that row.
            int rowIndex = gridView_BackUpField.FocusedRowHandle;
            gridView_BackUpField.FocusedRowHandle = 0;
            gridView_BackUpField.FocusedRowHandle = rowIndex;
            gridView_BackUpField.SelectRange(gridView_BackUpField.FocusedRowHandle, gridView_BackUpField.FocusedRowHandle);
        }
    }
}
