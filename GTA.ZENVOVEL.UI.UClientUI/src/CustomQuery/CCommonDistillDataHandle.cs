/*
 * Runs background extraction of indicator data for a custom-query grid. GetDistillCondition turns
 * a browse item's parameter editors, chosen unit and several metadata lookups into a field list, a
 * SQL condition fragment, a table name and grouping keys. The ReflashCurIndexAdd overloads pass
 * these to CGetService().GetDataQueryPager, divide the values by the unit and hand a
 * KEYDATATABLEINFORMATION to GetCustomQueryDataTable.AddTable. One GetData overload extracts the
 * item held in the instance fields on one thread; the other starts five threads that work through
 * CustomQueryMainUI.ExtractParaList, moving each ExtractPara from Wait to Start and then to
 * Success or Error. After each item the worker posts BandingData to the grid's UI thread, which
 * raises GetDataOver with the grid, so a handler should be attached before GetData is called.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;

using DevExpress.XtraEditors;

using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter;

using GTA.ZENVOVEL.SERVICE.RalleMex;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.COMM.EntityClass.Log;


namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery
{
    /// <summary>
    /// Holds the inputs for an extraction and the state its worker threads share: the grid, the
    /// worker counter and the completion delegate.
    /// </summary>
    public class CCommonDistillDataHandle
    {
        /// <summary>
        /// Grid whose DataSource, cast to a DataView, is read by the workers to see which columns
        /// it already shows; its window handle decides whether results can be posted back with
        /// BeginInvoke.
        /// </summary>
        private GTA.ZENVOVEL.UI.UClientUI.Common.UCGridControl m_GridControl;
        /// <summary>
        /// Item extracted by the single-item path; each call to the first GetData overload replaces
        /// it.
        /// </summary>
        private CCustomBrowseItem m_CCustomBrowseItem = new CCustomBrowseItem();
        /// <summary>
        /// Inserted verbatim between the parentheses of the SQL IN clause, so it must already be a
        /// list that is valid there.
        /// </summary>
        private string m_CodeList = string.Empty;
        /// <summary>
        /// Page size for the single-item path: GetDataQueryPager is asked for page 1 with this many
        /// rows.
        /// </summary>
        private int m_ItemRowCount = 100;

        /// <summary>
        /// Count of active workers. The queue overload of GetData leaves it at 5 after starting its
        /// threads; the single-item worker raises it on entry, waits while it is above 5 and lowers
        /// it when done.
        /// </summary>
        private int m_ThreadNum;
        /// <summary>
        /// Backing delegate for GetDataOver; BandingData invokes it on the UI thread.
        /// </summary>
        private GetDataOverEnt bl;

        /// <summary>
        /// Static, so the bodies of ReflashCurIndexAdd() from every instance of this class run one
        /// at a time.
        /// </summary>
        private static object m_Object = new object();
        /// <summary>
        /// Per-instance lock around the scan of ExtractParaList and every change to an
        /// ExtractPara's State.
        /// </summary>
        private object m_ListLockObject = new object();

        #region 属性
        public CCustomBrowseItem CCustomBrowseItem
        {
            get { return m_CCustomBrowseItem; }
            set { m_CCustomBrowseItem = value; }
        }

        public string CodeList
        {
            get { return m_CodeList; }
            set { m_CodeList = value; }
        }

        public GTA.ZENVOVEL.UI.UClientUI.Common.UCGridControl GridControl
        {
            get { return m_GridControl; }
            set { m_GridControl = value; }
        }

        public int ItemRowCount
        {
            get { return m_ItemRowCount; }
            set { m_ItemRowCount = value; }
        }

        #endregion

        #region 获取行业或者组合数据委托
        /// <summary>
        /// Signature of the completion callback; it receives the grid that the new data belongs to.
        /// </summary>
        public delegate void GetDataOverEnt(GTA.ZENVOVEL.UI.UClientUI.Common.UCGridControl m_GridControl);

        /// <summary>
        /// Custom accessors so subscribers are stored in the private bl field, which BandingData
        /// calls directly.
        /// </summary>
        public event GetDataOverEnt GetDataOver
        {
            // Synchronized makes each accessor lock on this instance while the handler is combined
            // or removed.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                bl += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bl -= value;
            }
        }
        #endregion

        #region 提取指标数据

        /// <summary>
        /// 提取指标数据
        /// </summary>
        public void GetData(UCGridControl _GridControl, CCustomBrowseItem _ItemData, string _CodeList, int _RowCount,List<Thread> AllThread)
        {
            // The single-item worker reads these fields, not parameters, so calling this overload
            // again before the started thread has read them replaces that thread's inputs.
            m_GridControl = _GridControl;
            m_CCustomBrowseItem = _ItemData;
            m_CodeList = _CodeList;
            m_ItemRowCount = _RowCount;
            // IsBackground lets the process exit without waiting for the thread; adding it to
            // AllThread lets the caller keep track of it.
            Thread Thre = new Thread(new ThreadStart(ReflashCurIndexAdd));
            Thre.IsBackground = true;
            Thre.Start();
            AllThread.Add(Thre);
        }
        /// <summary>
        /// 提取指标数据
        /// </summary>
        public void GetData(UCGridControl _GridControl,List<Thread> AllThread)
        {
            m_GridControl = _GridControl;
            // Starting from 0, the loop leaves the counter at 5, one count per queue worker.
            m_ThreadNum = 0;
            while (m_ThreadNum < 5)
            {
                // Each thread runs StartAddExtractData, which takes the next entry in state Wait
                // from CustomQueryMainUI.ExtractParaList.
                Thread Thre = new Thread(new ThreadStart(StartAddExtractData));
                Thre.IsBackground = true;
                Thre.Start();
                AllThread.Add(Thre);
                m_ThreadNum++;
            }
        }
        /// <summary>
        /// Builds the query parts for one browse item and returns true when they are ready. Any
        /// lookup gap or exception is written to both logs and gives false, with the ref outputs
        /// possibly half filled. Outputs: _fieldstr (value column and code key column),
        /// _conditionSql (keyword predicates, code filter and permission clause), _TableName,
        /// _StateKeyList (fields compared with &lt;=), _unitText (divisor) and _currentFieldName
        /// (value column's name in the result).
        /// </summary>
        private bool GetDistillCondition(CCustomBrowseItem _CurrentRowItem, string _CodeList, ref string[] _fieldstr, ref string _conditionSql, ref string _TableName, ref string[] _StateKeyList, ref string _unitText, ref string _currentFieldName)
        {
            try
            {
                // Metadata row of the indicator; FLDNAME, TBID and UNITID are read from it.
                DataRow RowData = _CurrentRowItem.ItemViewRow;
                // Fields filtered with <=; they are returned through _StateKeyList and cause a
                // group by on the code key column.
                List<string> StateKeyList = new List<string>();

                // Each keyword adds at most one predicate, whose value text is built from all
                // editors on its parameter control, taken in control order.
                if (_CurrentRowItem.KeyWordsList.Count > 0)//条件语句
                {
                    for (int i = 0; i < _CurrentRowItem.KeyWordsList.Count; i++)
                    {
                        string result = string.Empty;
                        string fieldName = string.Empty;
                        bool stateKey=false;
                        bool stateKeyHaveLess = false;
                        CCommonClassKeyWords classKeyWord = (CCommonClassKeyWords)_CurrentRowItem.KeyWordsList[i];

                        UCSetParameter ControlItem = classKeyWord.KeyParameterControl;
                        for (int j = 0; j < ControlItem.Controls.Count; j++)
                        {
                            // A combo's Tag carries the field name it filters and its SelectedItem
                            // the chosen value.
                            if (ControlItem.Controls[j] is ComboBoxEdit)
                            {
                                ComboBoxEdit comboBox = (ComboBoxEdit)ControlItem.Controls[j];
                                ComBoBoxItem comboBoxItem = (ComBoBoxItem)comboBox.SelectedItem;
                                ComBoBoxItem fieldNameItem = (ComBoBoxItem)comboBox.Tag;
                                // A combo tagged with m_DateSeven sets no field; it appends '-'
                                // and its value to the text built so far and turns the predicate
                                // into a prefix match. Example: a year editor gives YYYY, this
                                // combo adds value V, giving FIELD like 'YYYY-V%'.
                                if (fieldNameItem.FieldName == CDataQueryCommon.m_DateSeven)
                                {
                                    stateKey = true;
                                    result = string.Format("{0}-{1}", result, comboBoxItem.ItemValue);
                                }
                                else
                                {
                                    // Any other combo names the field and appends its value
                                    // unchanged.
                                    fieldName = fieldNameItem.FieldName;
                                    result = result + comboBoxItem.ItemValue;
                                }
                            }
                            else if (ControlItem.Controls[j] is DevExpress.XtraEditors.DateEdit)
                            {
                                DateEdit dat = (DateEdit)ControlItem.Controls[j];
                                // The date editor's Tag names the field, and its ItemValue picks
                                // the date format and comparison used.
                                ComBoBoxItem dataTimeItem = (ComBoBoxItem)dat.Tag;
                                fieldName = dataTimeItem.FieldName;
                                // Mode 6 keeps only the year and matches by prefix, giving like
                                // 'YYYY%'; any mode other than 6 or 4 uses the full yyyy-MM-dd
                                // date with =.
                                if (Convert.ToInt32(dataTimeItem.ItemValue) == 6)
                                {
                                    stateKey = true;
                                    result = result + Convert.ToDateTime(dat.EditValue.ToString()).ToString("yyyy");
                                }
                                else if (Convert.ToInt32(dataTimeItem.ItemValue) == 4)
                                {
                                    // Mode 4 compares the full date with <= and records the field,
                                    // which later adds a group by.
                                    stateKey = true;
                                    stateKeyHaveLess = true;
                                    StateKeyList.Add(dataTimeItem.FieldName);
                                    result = result + Convert.ToDateTime(dat.EditValue.ToString()).ToString("yyyy-MM-dd");
                                }
                                else
                                    result = result + Convert.ToDateTime(dat.EditValue.ToString()).ToString("yyyy-MM-dd");
                            }
                        }

                        // Doubles single quotes so the value stays inside its quoted SQL literal.
                        result = result.Replace("'", "''");

                        // A keyword whose controls set no field name adds no predicate.
                        if ((fieldName != null) && (fieldName != string.Empty))
                        {
                            // Only the last keyword omits the trailing ' and ' joiner.
                            if (i == _CurrentRowItem.KeyWordsList.Count - 1)
                            {
                                // Comparison choice, in order: <= when a mode-4 date was present,
                                // like with a trailing % for a year or m_DateSeven value,
                                // otherwise =.
                                if (stateKey && stateKeyHaveLess != false)
                                    _conditionSql = _conditionSql + string.Format(" {0} <= '{1}'",
                                        fieldName, result);
                                else if (stateKey && stateKeyHaveLess == false)
                                    _conditionSql = _conditionSql + string.Format(" {0} like '{1}%'",
                                        fieldName, result);
                                else
                                    _conditionSql = _conditionSql + string.Format(" {0} = '{1}'",
                                        fieldName, result);
                            }
                            else
                            {
                                if (stateKey && stateKeyHaveLess != false)
                                    _conditionSql = _conditionSql + string.Format(" {0} <= '{1}' and ",
                                        fieldName, result);
                                else if (stateKey && stateKeyHaveLess == false)
                                    _conditionSql = _conditionSql + string.Format(" {0} like '{1}%' and ",
                                        fieldName, result);
                                else
                                    _conditionSql = _conditionSql + string.Format(" {0} = '{1}' and ",
                                        fieldName, result);
                            }
                        }
                    }
                }

                // Unit choice: values of combos named m_UnitName are concatenated into _unitText,
                // which becomes the divisor for the fetched numbers.
                UCSetParameter UnitParameter =  _CurrentRowItem.UnitParameterControl;
                if ((UnitParameter != null) && (UnitParameter.Controls.Count > 0))
                {
                    for (int i = 0; i < UnitParameter.Controls.Count; i++)
                    {
                        if (UnitParameter.Controls[i] is ComboBoxEdit)
                        {
                            ComboBoxEdit comboBox = (ComboBoxEdit)UnitParameter.Controls[i];
                            ComBoBoxItem comboBoxItem = (ComBoBoxItem)comboBox.SelectedItem;
                            if ((comboBoxItem != null) && (comboBox.Name == CDataQueryCommon.m_UnitName))
                            {
                                _unitText = _unitText + comboBoxItem.ItemValue;
                            }
                        }
                    }
                }

                // Turns the chosen unit into a divisor relative to the indicator's stored unit.
                // Example: chosen 10000 with stored VALUE 1 gives '10000', so a fetched 25000
                // later becomes 2.5. When the chosen text equals the stored VALUE text the divisor
                // is cleared and no scaling happens.
                if ((_unitText != null) && (_unitText != string.Empty))//获取单位显示值
                {
                    DataSet dataSet = new CGetService().GetTCM_UNIT();
                    if ((dataSet != null) && (dataSet.Tables.Count > 0))
                    {
                        DataView dv = dataSet.Tables[0].DefaultView;
                        // Selects the unit row matching the indicator's UNITID; with no match
                        // _unitText stays the raw chosen value.
                        dv.RowFilter = string.Format("UNITID = '{0}'",
                            RowData["UNITID"]);
                        if ((dv != null) && (dv.Count > 0))
                        {
                            if (_unitText == dv[0]["VALUE"].ToString())
                                _unitText = string.Empty;
                            else
                                _unitText = (Convert.ToDecimal(_unitText) / Convert.ToDecimal(dv[0]["VALUE"])).ToString();
                        }
                        dv = null;
                    }
                    dataSet = null;
                }

                // Finds the code key column: the ALONE_FLDS_VIEW row for this table whose KID
                // equals m_CodeKeyWord in the current language, taking the lowest SHOWORDER.
                string _CodeKeyFieldName = string.Empty;
                DataSet aloneFldsDataSet = new DataSet();
                aloneFldsDataSet = new CGetService().GetALONE_FLDS_VIEW();
                if ((aloneFldsDataSet != null) && (aloneFldsDataSet.Tables.Count > 0))
                {
                    DataView dv = aloneFldsDataSet.Tables[0].DefaultView;
                    dv.RowFilter = string.Format("TBID = '{0}' and KID = {1} and LANGTYPEID = {2}",
                        RowData["TBID"].ToString(),
                        CDataQueryCommon.m_CodeKeyWord,
                        CDataQueryCommon.m_LangTypeID);
                    dv.Sort = "SHOWORDER";
                    if ((dv != null) && (dv.Count > 0))
                    {
                        _CodeKeyFieldName = dv[0]["FldName"].ToString();
                    }
                    else
                    {
                        // Without a code key column the code filter cannot be built, so the
                        // failure is written to the LogManage text trace and to the log service,
                        // and the method returns false.
                        LogManage logManage = new LogManage();
                        logManage.m_logger.AttachTraceListen(new TextTraceListen());

                        LogEntity logEntity = logManage.CreateErrorLog
                            ("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI",
                            "GetDistillCondition",
                             GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.BusinessCheckFailure,
                             EnumLogLevel.Error, dv.RowFilter.ToString(), string.Empty,
                               "找不到代码关键字", string.Empty);
                        logManage.Wirte(logEntity);
                        Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI",
                            "GetDistillCondition",
                            GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.ParameterCheckFailure,
                            GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error,
                            dv.RowFilter.ToString(), string.Empty, "找不到代码关键字", string.Empty);
                        return false;
                    }
                    dv = null;
                }
                aloneFldsDataSet = null;
                // Forces a full garbage collection after dropping the metadata DataSets; the
                // calling worker waits for it to finish.
                System.GC.Collect();

                // Slot 0 is the value column, slot 1 the code key column; slot 1 stays null when
                // no code key was found.
                _fieldstr = new string[2];
                // When ColumnFieldName is set the value column is aliased to it, and that alias is
                // the name later looked up in the result table.
                if ((_CurrentRowItem.ColumnFieldName != null) && (_CurrentRowItem.ColumnFieldName != string.Empty))
                {
                    _currentFieldName = _CurrentRowItem.ColumnFieldName;
                    _fieldstr[0] = string.Format("{0} as {1}", RowData["FLDNAME"].ToString(), _CurrentRowItem.ColumnFieldName);
                }
                else
                {
                    _currentFieldName = RowData["FLDNAME"].ToString();
                    _fieldstr[0] = RowData["FLDNAME"].ToString();
                }

                // When a code key exists the fragment starts with ' and KEY in (codes)', then the
                // keyword predicates, so it can follow an existing WHERE clause.
                if ((_conditionSql != null) && (_conditionSql != string.Empty) &&
                    (_CodeKeyFieldName != null) && (_CodeKeyFieldName != string.Empty))
                {
                    _fieldstr[1] = _CodeKeyFieldName;
                    _conditionSql = string.Format(" and {0} in ({1}) and {2}",
                        _CodeKeyFieldName,
                        _CodeList,
                        _conditionSql);
                }
                else if ((_CodeKeyFieldName != null) && (_CodeKeyFieldName != string.Empty))
                {
                    _fieldstr[1] = _CodeKeyFieldName;
                    _conditionSql = string.Format(" and {0} in ({1})",
                        _CodeKeyFieldName,
                        _CodeList);
                }

                // Resolves the physical table name from TBID and the current language; a missing
                // row is logged and fails.
                DataSet dataSetTableView = new CGetService().GetTableView();
                if ((dataSetTableView != null) && (dataSetTableView.Tables.Count > 0))
                {
                    DataView dv = dataSetTableView.Tables[0].DefaultView;
                    dv.RowFilter = string.Format("LANGTYPEID = '{0}' and TBID = '{1}'",
                        CDataQueryCommon.m_LangTypeID,
                        RowData["TBID"].ToString());
                    if ((dv != null) && (dv.Count > 0))
                    {
                        _TableName = dv[0]["TBNAME"].ToString();
                        int isHasTimeKey = Convert.ToInt32(dv[0]["ISHASTIMEKEY"]);
                        // Tables with ISHASTIMEKEY 0 must also carry the data-permission condition
                        // from GetPopedomCondition for their DBNAME; an empty condition makes the
                        // method fail instead of querying without it.
                        if (isHasTimeKey == 0)
                        {
                            string conditionSql = CCommonMethod.GetPopedomCondition(dv[0]["DBNAME"].ToString());
                            if ((conditionSql != null)&&(conditionSql!=string.Empty))
                            {
                                _conditionSql = _conditionSql + conditionSql;
                            }
                            else
                            {
                                LogManage logManage = new LogManage();
                                logManage.m_logger.AttachTraceListen(new TextTraceListen());

                                LogEntity logEntity = logManage.CreateErrorLog
                                    ("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI",
                                    "GetDistillCondition",
                                     GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.BusinessCheckFailure,
                                     EnumLogLevel.Error, "获取数据权限的查询条件语句为空", string.Empty,
                                       "获取数据权限的查询条件语句为空", string.Empty);
                                logManage.Wirte(logEntity);
                                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI",
                                    "GetDistillCondition",
                                    GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.ParameterCheckFailure,
                                    GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error,
                                    "获取数据权限的查询条件语句为空", string.Empty, "获取数据权限的查询条件语句为空", string.Empty);
                                return false;
                            }
                        }

                        // Mode-4 date fields add a group by on the code key column in slot 1 and
                        // are copied to _StateKeyList for GetDataQueryPager.
                        if (StateKeyList.Count > 0)
                        {
                            if ((_conditionSql != null) && (_conditionSql != string.Empty))
                            {
                                _conditionSql = string.Format("{0} group by {1}",
                                    _conditionSql,
                                    _fieldstr[1]);
                            }
                            _StateKeyList = new string[StateKeyList.Count];
                            for (int i = 0; i < StateKeyList.Count; i++)
                            {
                                _StateKeyList[i] = StateKeyList[i];
                            }
                        }
                    }
                    else
                    {
                        // The TBID has no table row: log both ways and fail.
                        LogManage logManage = new LogManage();
                        logManage.m_logger.AttachTraceListen(new TextTraceListen());

                        LogEntity logEntity = logManage.CreateErrorLog
                            ("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI",
                            "GetDistillCondition",
                             GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.BusinessCheckFailure,
                             EnumLogLevel.Error, "根据TBID：" + RowData["TBID"].ToString() + "，在GetTableView中查询不到对应的表数据", string.Empty,
                               "找不到表名", string.Empty);
                        logManage.Wirte(logEntity);
                        Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI",
                            "GetDistillCondition",
                            GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.ParameterCheckFailure,
                            GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error,
                            "根据TBID：" + RowData["TBID"].ToString() + "，在GetTableView中查询不到对应的表数据", string.Empty, "找不到表名", string.Empty);
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception, such as a failed date or decimal conversion or a missing column,
                // is logged and reported as false.
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());

                LogEntity logEntity = logManage.CreateErrorLog
                    ("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI",
                    "GetDistillCondition",
                     GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.BusinessCheckFailure,
                     EnumLogLevel.Error, e.ToString(), string.Empty,
                       "获取提取数据条件时异常", string.Empty);
                logManage.Wirte(logEntity);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI",
                    "GetDistillCondition",
                    GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.ParameterCheckFailure,
                    GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error, e.ToString(), string.Empty,
                    "获取提取数据条件时异常", string.Empty);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Single-item worker started by the first GetData overload; reads its inputs from the
        /// instance fields.
        /// </summary>
        private void ReflashCurIndexAdd()
        {
            // Held for the whole extraction, so across all instances only one single-item worker
            // runs this body at a time.
            lock (m_Object)
            {
                m_ThreadNum++;

                KEYDATATABLEINFORMATION KeyDataTableInformation = new KEYDATATABLEINFORMATION();
                // Waits, polling every 500 ms, while more than five workers are counted.
                while (m_ThreadNum > 5)
                {
                    System.Threading.Thread.Sleep(500);
                }

                try
                {
                    int rowCount = 0;
                    string[] fieldstr = null;
                    string conditionSql = string.Empty;
                    string _TableName = string.Empty;
                    string[] _StateKeyList = null;
                    string _unitText = string.Empty;
                    string currentFieldName = string.Empty;

                    if (GetDistillCondition(this.m_CCustomBrowseItem, this.m_CodeList, ref fieldstr, ref conditionSql,
                        ref _TableName, ref _StateKeyList, ref _unitText, ref currentFieldName))
                    {
                        // Page 1 with m_ItemRowCount rows, so at most that many rows are
                        // extracted.
                        DataSet dataSet = new CGetService().GetDataQueryPager(fieldstr, conditionSql,
                            1, m_ItemRowCount, out rowCount, _TableName, _StateKeyList);
                        if ((dataSet != null) && (dataSet.Tables.Count > 0))
                        {
                            // The grid's view is read only to check whether it already has the
                            // value column; when the grid has no DataView nothing is filled in and
                            // the default empty result is published.
                            DataView dv = (DataView)m_GridControl.DataSource;
                            if (dv != null)
                            {
                                DataTable dataTableBase = dv.ToTable();
                                dv = null;

                                DataTable dataTableAdd = dataSet.Tables[0];
                                dataSet = null;
                                // The last column of the fetched table is renamed CODE, so the
                                // result exposes the code column under that fixed name.
                                dataTableAdd.Columns[dataTableAdd.Columns.Count - 1].ColumnName = "CODE";

                                // Each non-empty value is divided by the unit divisor; DBNull
                                // converts to an empty string and is skipped.
                                if ((_unitText != null) && (_unitText != string.Empty) &&
                                    (dataTableAdd.Columns.Contains(currentFieldName)))
                                {
                                    for (int i = 0; i < dataTableAdd.Rows.Count; i++)
                                    {
                                        if ((dataTableAdd.Rows[i][currentFieldName].ToString() != null) &&
                                            (dataTableAdd.Rows[i][currentFieldName].ToString() != string.Empty))
                                        {
                                            dataTableAdd.Rows[i][currentFieldName] =
                                                Convert.ToDecimal(dataTableAdd.Rows[i][currentFieldName]) / Convert.ToDecimal(_unitText);
                                        }
                                    }
                                }
                                // Stores a copy, so the published table is separate from the
                                // fetched one.
                                KeyDataTableInformation.KEYDATATABLE = dataTableAdd.Copy();
                                dataTableAdd = null;

                                // KEYFIELDNAME is set only when the grid already shows a column of
                                // that name; otherwise it stays empty.
                                if (dataTableBase.Columns.Contains(currentFieldName))
                                {
                                    KeyDataTableInformation.KEYFIELDNAME = currentFieldName;
                                }
                                dataTableBase = null;

                                System.GC.Collect();
                            }
                        }
                        else
                        {
                            // No table came back: publish an empty table together with the field
                            // name.
                            KeyDataTableInformation.KEYDATATABLE = new DataTable();
                            KeyDataTableInformation.KEYFIELDNAME = currentFieldName;
                        }
                        GetCustomQueryDataTable.AddTable(KeyDataTableInformation);
                    }
                    else
                    {
                        // Condition building failed: publish the default result, an empty table
                        // with an empty field name, so the receiver still gets an entry.
                        GetCustomQueryDataTable.AddTable(KeyDataTableInformation);
                    }
                }
                catch (Exception e)
                {
                    m_ThreadNum--;
                    try
                    {
                        LogManage logManage = new LogManage();
                        logManage.m_logger.AttachTraceListen(new TextTraceListen());

                        LogEntity logEntity = logManage.CreateErrorLog
                            ("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CCommonDistillDataHandle",
                            "ReflashCurIndexAdd",
                                    GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.BusinessCheckFailure,
                                    EnumLogLevel.Error, e.ToString(), string.Empty,
                                    "提取指标数据异常", string.Empty);
                        logManage.Wirte(logEntity);
                        Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CCommonDistillDataHandle",
                            "ReflashCurIndexAdd",
                            GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.ParameterCheckFailure,
                            GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error, e.ToString(), string.Empty,
                            "提取指标数据异常", string.Empty);
                    }
                    catch (Exception)
                    { }
                    // Also publishes the default or partly filled result after an error.
                    GetCustomQueryDataTable.AddTable(KeyDataTableInformation);
                }

                // Results are bound on the UI thread through BeginInvoke, which returns at once;
                // without a window handle BeginInvoke cannot be used and the thread aborts itself
                // instead.
                if (m_GridControl.IsHandleCreated)
                {
                    Object[] objs = new Object[2] { this, EventArgs.Empty };
                    // The array supplies the sender and EventArgs arguments of the EventHandler.
                    m_GridControl.BeginInvoke(new EventHandler(BandingData), objs);
                }
                else
                {
                    Thread.CurrentThread.Abort();
                    System.GC.Collect();
                }
                m_ThreadNum--;
            }
        }

        /// <summary>
        /// Takes the first entry still in state Wait, marks it Start and extracts it on the calling
        /// thread; does nothing when no entry waits.
        /// </summary>
        private void StartAddExtractData()
        {
            // Also serialises the scan, so two threads cannot both claim the same Wait entry.
            lock (m_ListLockObject)
            {
                foreach (ExtractPara _ExtractPara in CustomQueryMainUI.ExtractParaList)
                {
                    if (_ExtractPara.State == Convert.ToInt32(ExtractEnum.Wait))
                    {
                        _ExtractPara.State = Convert.ToInt32(ExtractEnum.Start);
                        // Runs the extraction while still holding the lock. The worker's finally
                        // calls back into this method; Monitor locks are reentrant, so the same
                        // thread moves on to the next Wait entry while the other queue threads of
                        // this instance wait for the lock.
                        ReflashCurIndexAdd(this.m_GridControl, _ExtractPara);
                        break;
                    }
                }
            }
        }


        /// <summary>
        /// Queue worker for one ExtractPara, using its own browse item, code list and row count;
        /// results go to GetCustomQueryDataTable as in the single-item path, and the entry's State
        /// records the outcome.
        /// </summary>
        private void ReflashCurIndexAdd(UCGridControl _GridControl, ExtractPara _ExtractPara)
        {
            KEYDATATABLEINFORMATION KeyDataTableInformation = new KEYDATATABLEINFORMATION();
            try
            {
                int rowCount = 0;
                string[] fieldstr = null;
                string conditionSql = string.Empty;
                string _TableName = string.Empty;
                string[] _StateKeyList = null;
                string _unitText = string.Empty;
                string currentFieldName = string.Empty;

                if (GetDistillCondition(_ExtractPara.CCustomBrowseItem, _ExtractPara.CodeList, ref fieldstr, ref conditionSql,
                    ref _TableName, ref _StateKeyList, ref _unitText, ref currentFieldName))
                {
                    // Page 1 with the entry's RowCount rows.
                    DataSet dataSet = new CGetService().GetDataQueryPager(fieldstr, conditionSql,
                        1, _ExtractPara.RowCount,
                        out rowCount, _TableName, _StateKeyList);
                    if ((dataSet != null) && (dataSet.Tables.Count > 0))
                    {
                        // As in the single-item path, the grid's view only decides whether
                        // KEYFIELDNAME is set; with no DataView the default empty result is
                        // published.
                        DataView dv = (DataView)m_GridControl.DataSource;
                        if (dv != null)
                        {
                            DataTable dataTableBase = dv.ToTable();
                            dv = null;

                            DataTable dataTableAdd = dataSet.Tables[0];
                            dataSet = null;
                            // Renames the last column to CODE, the same fixed name the single-item
                            // path uses.
                            dataTableAdd.Columns[dataTableAdd.Columns.Count - 1].ColumnName = "CODE";
                            if ((_unitText != null) && (_unitText != string.Empty) &&
                                (dataTableAdd.Columns.Contains(currentFieldName)))
                            {
                                for (int i = 0; i < dataTableAdd.Rows.Count; i++)
                                {
                                    if ((dataTableAdd.Rows[i][currentFieldName].ToString() != null) &&
                                        (dataTableAdd.Rows[i][currentFieldName].ToString() != string.Empty))
                                    {
                                        // Divides each non-empty value by the unit divisor, for
                                        // example 25000 by 10000 giving 2.5.
                                        dataTableAdd.Rows[i][currentFieldName] =
                                            Convert.ToDecimal(dataTableAdd.Rows[i][currentFieldName]) / Convert.ToDecimal(_unitText);
                                    }
                                }
                            }
                            KeyDataTableInformation.KEYDATATABLE = dataTableAdd.Copy();
                            dataTableAdd = null;

                            if (dataTableBase.Columns.Contains(currentFieldName))
                            {
                                KeyDataTableInformation.KEYFIELDNAME = currentFieldName;
                            }
                            dataTableBase = null;

                            System.GC.Collect();
                        }
                    }
                    else
                    {
                        KeyDataTableInformation.KEYDATATABLE = new DataTable();
                        KeyDataTableInformation.KEYFIELDNAME = currentFieldName;
                    }

                    // Published before State becomes Success.
                    GetCustomQueryDataTable.AddTable(KeyDataTableInformation);

                    // State changes happen under the list lock that StartAddExtractData scans
                    // under.
                    lock (m_ListLockObject)
                    {
                        _ExtractPara.State = Convert.ToInt32(ExtractEnum.Success);
                    }
                }
                else
                {
                    // Condition building failed: the default result is published and State stays
                    // Start.
                    GetCustomQueryDataTable.AddTable(KeyDataTableInformation);
                }
            }
            catch (Exception e)
            {
                // Any exception marks the entry Error before logging.
                lock (m_ListLockObject)
                {
                    _ExtractPara.State = Convert.ToInt32(ExtractEnum.Error);
                }

                try
                {
                    LogManage logManage = new LogManage();
                    logManage.m_logger.AttachTraceListen(new TextTraceListen());

                    LogEntity logEntity = logManage.CreateErrorLog
                        ("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CCommonDistillDataHandle",
                        "ReflashCurIndexAdd",
                                GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.BusinessCheckFailure,
                                EnumLogLevel.Error, e.ToString(), string.Empty,
                                "提取指标数据异常", string.Empty);
                    logManage.Wirte(logEntity);
                    Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CCommonDistillDataHandle",
                        "ReflashCurIndexAdd",
                        GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.ParameterCheckFailure,
                        GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error, e.ToString(), string.Empty,
                        "提取指标数据异常", string.Empty);
                }
                catch (Exception)
                { }
                // Publishes the default or partly filled result after the error.
                GetCustomQueryDataTable.AddTable(KeyDataTableInformation);
            }

            try
            {
                try
                {
                    // Posts BandingData to the UI thread when the grid has a window handle;
                    // otherwise the thread aborts itself.
                    if (m_GridControl.IsHandleCreated)
                    {
                        Object[] objs = new Object[2] { this, EventArgs.Empty };
                        m_GridControl.BeginInvoke(new EventHandler(BandingData), objs);
                        // Pauses 500 ms after posting before the next entry is taken.
                        Thread.Sleep(500);
                    }
                    else
                    {
                        // Reached only when the grid has no window handle; anything thrown here is
                        // caught and logged below.
                        Thread.CurrentThread.Abort();
                        System.GC.Collect();
                    }
                }
                catch (Exception e)
                {
                    LogManage logManage = new LogManage();
                    logManage.m_logger.AttachTraceListen(new TextTraceListen());

                    LogEntity logEntity = logManage.CreateErrorLog
                        ("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CCommonDistillDataHandle",
                        "ReflashCurIndexAdd",
                                GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.BusinessCheckFailure,
                                EnumLogLevel.Error, e.ToString(), string.Empty,
                                "提取指标数据异常", string.Empty);
                    logManage.Wirte(logEntity);
                    Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CCommonDistillDataHandle",
                        "ReflashCurIndexAdd",
                        GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.ParameterCheckFailure,
                        GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error, e.ToString(), string.Empty,
                        "提取指标数据异常", string.Empty);
                }
            }
            finally
            {
                // Runs after success or error, so the chain continues with the next Wait entry
                // until none remains; each entry adds another level of recursion to this thread's
                // stack.
                StartAddExtractData();
            }
        }
        /// <summary>
        /// Runs on the UI thread through BeginInvoke and raises GetDataOver with the grid; with no
        /// handler attached, bl is null and the call throws.
        /// </summary>
        private void BandingData(Object o, EventArgs e)
        {
            bl(m_GridControl);
        }
        #endregion
    }

    /// <summary>
    /// Result of one extraction handed to GetCustomQueryDataTable.AddTable: the fetched table and
    /// the value column name when the grid already has that column. The defaults, an empty table
    /// and an empty name, are what failure paths publish.
    /// </summary>
    public class KEYDATATABLEINFORMATION
    {
        private DataTable m_KEYDATATABLE = new DataTable();
        private string m_KEYFIELDNAME = string.Empty;
        /// <summary>
        /// 数据表
        /// </summary>
        public DataTable KEYDATATABLE
        {
            get { return m_KEYDATATABLE; }
            set { m_KEYDATATABLE = value; }
        }
        /// <summary>
        /// 数据表中核心字段名称
        /// </summary>
        public string KEYFIELDNAME
        {
            get { return m_KEYFIELDNAME; }
            set { m_KEYFIELDNAME = value; }
        }
    }

    /// <summary>
    /// Queue entry for the multi-thread path: what to extract, how many rows, and its progress
    /// State.
    /// </summary>
    public class ExtractPara
    {
        /// <summary>
        /// Browse item whose parameter editors and metadata row drive GetDistillCondition.
        /// </summary>
        public CCustomBrowseItem CCustomBrowseItem = new CCustomBrowseItem();
        /// <summary>
        /// Inserted verbatim into the SQL IN clause, like CodeList on the handler.
        /// </summary>
        public string CodeList = "";
        /// <summary>
        /// Row limit for GetDataQueryPager's first page; the default is Int32.MaxValue rows.
        /// </summary>
        public int RowCount = Int32.MaxValue;
        /// <summary>
        /// Compared with ExtractEnum values converted to int; only entries equal to Wait are taken,
        /// then set to Start and later to Success or Error, always under m_ListLockObject.
        /// </summary>
        public int State = Int32.MaxValue;
    }
}
