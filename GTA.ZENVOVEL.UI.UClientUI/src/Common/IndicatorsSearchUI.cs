/*
 * Search dialog that finds entries by title and passes the ones the user picks to subscribers of
 * OrientationEvent, one row at a time. CustomOrNot selects the mode: the standalone field view,
 * enriched with database and table titles, or the tree data limited to FieldTypeID, enriched with
 * parent node names. Every search and every page change fetches the full data set from CGetService
 * again, filters it with a DataView RowFilter, copies out one page and binds it to the grid. A
 * search resets the page navigator while its PageIndexChanged handler is detached. Paging then
 * rebuilds the filter from the saved _SearchText. CustomOrNot and FieldTypeID must be set before
 * the form loads, because Load picks the captions and columns and runs the first search.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using GTA.ZENVOVEL.UI.UClientUI;
using GTA.ZENVOVEL.UI.UClientUI.Properties;

using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.COMM.EntityClass.Log;

using GTA.ZENVOVEL.SERVICE.RalleMex;
using LogWriteService = GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService;
using System.Runtime.CompilerServices;

namespace GTA.ZENVOVEL.UI.UClientUI.Common
{
    /// <summary>
    /// 手动爬取和自动爬取指标搜索对话框
    /// </summary>
    public partial class IndicatorsSearchUI : XtraForm
    {
        #region 属性变量
        //当前页号
        private int _CurrentPage = 1;
        //每页数量
        private int _PageSize = CDataQueryCommon.PageSize;
        //查找字段
        private string _SearchText = string.Empty;
        //选中行数据
        private DataRow _SelectRowView = null;
        //查询对象名称(目录 指标)
        private int m_FieldTypeID = -1;
        //查询结果总数
        private int _Count = 0;
        //单例模式
        private static IndicatorsSearchUI _instance;

        /// <summary>
        /// True selects the standalone field view with database and table titles; false selects
        /// tree nodes filtered by m_FieldTypeID. Load, the search, paging and the enrichment
        /// helpers all branch on it.
        /// </summary>
        private bool m_CustomOrNot = false;

        /// <summary>
        /// Guard that is set while a search runs. Application.DoEvents inside the search can
        /// dispatch another button click or Enter key, and that nested call then returns at once.
        /// Every exit path of the search clears the flag.
        /// </summary>
        private bool m_IsFinishSearch = false;
        #endregion

        #region 获取及设置属性
        /// <summary>
        /// 用于限制本窗口只能生成唯一实例
        /// </summary>
        static public IndicatorsSearchUI Instance
        {
            get
            {
                // Created on first access; later accesses return the same form until something
                // assigns null to Instance.
                if (_instance == null)
                {
                    _instance = new IndicatorsSearchUI();
                }

                return _instance;
            }
            set { _instance = value; }
        }

        //查询方式,自助查询带用户权限.t-单表,f-跨表

        public bool CustomOrNot
        {
            get { return m_CustomOrNot; }
            set { m_CustomOrNot = value; }
        }

        public int FieldTypeID
        {
            set { m_FieldTypeID = value; }
            get { return m_FieldTypeID; }
        }
        #endregion

        public IndicatorsSearchUI()
        {
            InitializeComponent();
        }

        #region 事件
        /// <summary>
        /// 取消按钮,关闭本窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void btn_Closed_Click(object sender, EventArgs e)
        {
            // Clearing the shared instance makes the next Instance access build a new form instead
            // of handing back this closed one.
            Instance = null;
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 设置ShowBtn 按钮 False
        /// </summary>
        private void ShowOrHideBtn(bool _IsVisiable)
        {
            // Disabled when a search or page returns no rows; the next search or page change
            // enables it again.
            this.btn_Orientation.Enabled = _IsVisiable;
        }

        /// <summary>
        /// 添加控件列并赋值(标题,代码,描述)
        /// </summary>
        private void LoadUCGridColumn()
        {
            // Defines three columns: the title column is visible, while the FLDNAME and
            // DESCRIPTION columns are defined but hidden. Their captions come from resources.
            AddColumn _AddTitleColumn = new AddColumn();
            AddColumn _AddCodeColumn = new AddColumn();
            AddColumn _AddDescriptionColumn = new AddColumn();

            //添加标题列属性
            _AddTitleColumn.COLUMNDATATYPE = "";
            _AddTitleColumn.ColumnIsBool = false;
            _AddTitleColumn.IsSetFocusedColumn = false;
            _AddTitleColumn.IsVisible = true;
            _AddTitleColumn.Key = "TITLE";
            _AddTitleColumn.Value = Resources.FieldTitles;

            //添加代码列属性
            _AddCodeColumn.COLUMNDATATYPE = "";
            _AddCodeColumn.ColumnIsBool = false;
            _AddCodeColumn.IsSetFocusedColumn = false;
            _AddCodeColumn.IsVisible = false;
            _AddCodeColumn.Key = "FLDNAME";
            _AddCodeColumn.Value = Resources.PhysicsField;

            //添加描述列属性
            _AddDescriptionColumn.COLUMNDATATYPE = "";
            _AddDescriptionColumn.ColumnIsBool = false;
            _AddDescriptionColumn.IsSetFocusedColumn = false;
            _AddDescriptionColumn.IsVisible = false;
            _AddDescriptionColumn.Key = "DESCRIPTION";
            _AddDescriptionColumn.Value = Resources.PARTICULARDESCRIPTION;

            //添加新控件列
            ucGridControl1.UCNewGridColumns.Add(_AddTitleColumn);
            ucGridControl1.UCNewGridColumns.Add(_AddCodeColumn);
            ucGridControl1.UCNewGridColumns.Add(_AddDescriptionColumn);

            //将新控件列添加到控件
            ucGridControl1.AddColumnIntoView();
        }

        /// <summary>
        /// 查找数据并分页
        /// </summary>
        /// <param name="CurrentPage">要获取页码索引</param>
        /// <param name="_PageSize">每页记录数</param>
        /// <param name="RowCount">总记录数</param>
        private DataSet SearchFLDInfoDataPager(string condition, int CurrentPage, int _PageSize, out int RowCount, bool _CustomOrNot)
        {
            //用来分页的数据集
            DataSet FindFLDInfoDT = new DataSet();

            // Whichever source is chosen, the whole data set is fetched; the filtering and paging
            // below happen in memory.
            if (_CustomOrNot == true)
            {
                FindFLDInfoDT = new CGetService().GetALONE_FLDS_VIEW();
            }
            else
            {
                FindFLDInfoDT = new CGetService().GetTreeData();
            }

            //存放查找字段后结果集
            DataTable tempTable = new DataTable();
            tempTable = FindFLDInfoDT.Tables[0].Copy();
            DataView FindFLDInfoDataView = new DataView();
            FindFLDInfoDataView = FindFLDInfoDT.Tables[0].DefaultView;
            //设定数据过滤条件
            FindFLDInfoDataView.RowFilter = condition;
            // ToTable keeps only the rows that pass the filter, so its row count is the total
            // number of hits. The loop then copies one page. For example, with CurrentPage 3 and
            // _PageSize 20 it copies indexes 40 to 59, or fewer if the table ends sooner. A page
            // past the end gives an empty table.
            tempTable = FindFLDInfoDataView.ToTable();
            //通过分页计算获得当前行
            int firstRow = (CurrentPage - 1) * (_PageSize);
            //根据表字段产生存放每页记录的数据表
            DataTable newTable = tempTable.Clone();
            //根据表字段产生存放每行记录的数据表
            DataRow newRow = newTable.NewRow();
            //显示符合条件的数据
            for (; firstRow < (CurrentPage - 1) * _PageSize + _PageSize && firstRow < tempTable.Rows.Count; firstRow++)
            {
                newRow = newTable.NewRow();
                // Values are copied through ItemArray into a new row of the cloned schema, because
                // a DataRow that belongs to one table cannot be added to another.
                newRow.ItemArray = tempTable.Rows[firstRow].ItemArray;
                newTable.Rows.Add(newRow);
            }
            //显示符合条件的数据
            DataSet newDataSet = new DataSet();
            newDataSet.Tables.Add(newTable);

            // RowCount reports all filtered matches, not just this page, so callers can work out
            // the page count.
            RowCount = tempTable.Rows.Count;
            return newDataSet;
        }

        /// <summary>
        /// 转义过滤条件LIKE中的通配符
        /// </summary>
        /// <param name="_Value">搜索文本</param>
        private static string EscapeLikeValue(string _Value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in _Value)
            {
                // Each LIKE wildcard or bracket is wrapped in brackets so the pattern matches it
                // literally; for example, "50%" becomes "50[%]". Single quotes are not handled
                // here; the search text has them stripped before it reaches this method.
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append('[').Append(c).Append(']');
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 根据搜索条件过滤数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_IndicatorsSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // A search is already running, for example one reached through DoEvents.
                if(m_IsFinishSearch)
                {
                    return;
                }

                m_IsFinishSearch = true;
                ShowOrHideBtn(true);


                //搜索结果
                _SearchText = txt_IndicatorsSearch.Text.Trim().Replace("'",string.Empty);
                //加载前显示第1页的数据和分页控件总页数1页

                ucPageNavigation1.PageIndexChanged -= new PageIndexChangedCallBack(ucPageNavigation1_PageIndexChanged);
                // PageIndexChanged was detached just above, so these resets do not trigger a page
                // query. PageCount is written as 1 and then 0, so the final assignment always
                // differs from the one before it. _SearchText, set above with quotes removed, is
                // kept for later paging.
                ucPageNavigation1.CurrentPage = 0;
                ucPageNavigation1.PageCount = 1;
                ucPageNavigation1.PageCount = 0;

                DataSet _SearchDataSet = new DataSet();

                // DoEvents lets the reading message paint before the synchronous load blocks the
                // UI thread.
                lblbtn_message.Text = Resources.LBLREADDATAMESSAGE;
                lblbtn_message.Visible = true;
                Application.DoEvents();


                string strCondition = null;

                // Custom mode matches on language and title only. Node mode also requires MID
                // equal to m_FieldTypeID and a non-null ConcID.
                if (m_CustomOrNot)
                {

                    //0:查询自助用户的指标

                    strCondition = string.Format(" lANGTYPEID = '{0}' and TITLE like '%{1}%'", CDataQueryCommon.m_LangTypeID, EscapeLikeValue(_SearchText));
                }
                else
                {
                    //1:查询数据字典的指标

                    strCondition = string.Format(" lANGTYPEID = '{0}' and MID = {1} and ConcID IS NOT NULL and TITLE like '%{2}%'", CDataQueryCommon.m_LangTypeID, m_FieldTypeID, EscapeLikeValue(_SearchText));
                }

                // A new search always starts at page 1.
                _CurrentPage = 1;

                // _Count receives the total number of matches across all pages.
                _SearchDataSet = this.SearchFLDInfoDataPager(strCondition, _CurrentPage, _PageSize, out _Count, m_CustomOrNot);


                if (_SearchDataSet != null && _SearchDataSet.Tables.Count > 0)
                {
                    DataTable _SearchDT = new DataTable();
                    _SearchDT = _SearchDataSet.Tables[0];
                    // GetNewSearchTable adds the mode's lookup columns to the grid and fills them
                    // in a copy of the page table.
                    DataView dv = new DataView(GetNewSearchTable(_SearchDT));
                    int m_TotalPage = 0;
                    if (dv != null)
                    {
                        if (dv.Count > 0)
                        {
                            //将数据绑定到数据表格控件显示
                            ucGridControl1.DataSource = dv;
                            // The page count is rounded up: 45 matches at 20 per page gives 45/20
                            // + 1 = 3, while 40 matches gives exactly 2.
                            if (_Count % _PageSize != 0)
                            {
                                m_TotalPage = _Count / _PageSize + 1;
                            }
                            else
                            {
                                m_TotalPage = _Count / _PageSize;
                            }
                        }
                        else
                        {
                            // No match: the grid and navigator are cleared, the Orientation button
                            // is disabled and a mode-specific message is shown.
                            this.ShowOrHideBtn(false);

                            //数据源绑定为Null
                            ucGridControl1.DataSource = null;
                            //上下页按钮可点击
                            ucPageNavigation1.CurrentPage = 0;
                            ucPageNavigation1.PageCount = 0;
                            this.lblbtn_message.Visible = false;
                            Application.DoEvents();

                            if (m_CustomOrNot)
                            {
                                MessageBoxService.ShowMessageBox(Resources.SearchNullResult);
                            }
                            else
                            {
                                MessageBoxService.ShowMessageBox(Resources.SearchNullNodeResult);

                            }

                            // The guard is cleared before this early return, so the next search
                            // can run.
                            m_IsFinishSearch = false;
                            return;
                        }
                    }
                    //加载完成后设定总行数
                    ucPageNavigation1.PageCount = m_TotalPage;

                    // CurrentPage is set only when there are pages. The handler is still detached
                    // here, so page 1 is not loaded a second time.
                    if (m_TotalPage > 0)
                    {
                        ucPageNavigation1.CurrentPage = 1;
                    }
                }
                // Paging is handled again only from this point on, after the navigator holds the
                // new search's page count.
                ucPageNavigation1.PageIndexChanged += new PageIndexChangedCallBack(ucPageNavigation1_PageIndexChanged);
                lblbtn_message.Visible = false;
                Application.DoEvents();
                m_IsFinishSearch = false;
            }
            catch (Exception ex)
            {
                // The guard and message are reset so the dialog stays usable after a failure. The
                // error is logged twice: through a local LogManage with a text trace listener, and
                // through the log service.
                m_IsFinishSearch = false;

                lblbtn_message.Visible = false;
                Application.DoEvents();

                LogManage _LogManage = new LogManage();
                _LogManage.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity errlog = _LogManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.Common.IndicatorsSearchUI", "btn_IndicatorsSearch_Click", EnumLogType.SystemRun,
                    EnumLogLevel.High, ex.ToString(), string.Empty, "搜索字段事件异常", string.Empty);
                _LogManage.Wirte(errlog);

                //使用服务写错误日志
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.Common.IndicatorsSearchUI", "btn_IndicatorsSearch_Click"
                        , LogWriteService.EnumLogType.SystemRun
                        , LogWriteService.EnumLogLevel.General, ex.ToString(), string.Empty, "搜索字段事件异常", string.Empty
                        );
            }
        }

        /// <summary>
        /// Registers the extra grid columns for the current mode and returns an enriched copy of
        /// the page table. The caller's table is not modified.
        /// </summary>
        private DataTable GetNewSearchTable(DataTable _SearchDT)
        {
            //创建存放查询出来的数据库名称库表名称表字段
            DataTable SearchDT = new DataTable();
            //querymode = 0 查询字段
            if (m_CustomOrNot)
            {
                //往GRID控件添加列
                AddColumnToGridControl(Resources.ColumnCaptionOfBase, "DataBaseTitle");//数据库
                // AddColumnToGridControl skips field names the grid already has, so repeated
                // searches do not duplicate these columns.
                AddColumnToGridControl(Resources.ColumnCaptionOfTable, "TableTitle");//库表
                SearchDT = this.SetGridDataTable(_SearchDT.Copy()).Copy();
            }
            else
            {
                //querymode = 1 搜索节点
                //往GRID控件添加列
                AddColumnToGridControl(Resources.ParentNodeName, "ParentName");//父节点名称
                SearchDT = this.FillGridDataTable(_SearchDT.Copy()).Copy();
            }
            return SearchDT;
        }

        //查询节点时把父节点名称放到DataTable中
        private DataTable FillGridDataTable(DataTable _FillTable)
        {
            // The ParentName column starts empty in every row; it is filled only where a parent
            // node is found.
            _FillTable.Columns.Add("ParentName");
            DataSet _TreeViewData = new DataSet();
            _TreeViewData = new CGetService().GetTreeData();
            if (_TreeViewData != null && _TreeViewData.Tables.Count > 0)
            {
                //从数据字典查找
                DataTable _TreeTable = _TreeViewData.Tables[0];
                DataView _TreeDataView = _TreeTable.DefaultView;
                // The tree is narrowed once to the current language and module; inside the loop,
                // the resulting table is narrowed further for each row.
                _TreeDataView.RowFilter = string.Format("lANGTYPEID = '{0}' and MID = '{1}'",CDataQueryCommon.m_LangTypeID ,m_FieldTypeID );

                if (_TreeDataView.Count > 0)
                {
                    DataTable _TreeNodeTable = _TreeDataView.ToTable();
                    DataView _TreeNodeDataView = _TreeNodeTable.DefaultView;

                    foreach (DataRow _GridRow in _FillTable.Rows)
                    {
                        // The parent is the node whose NodeID equals this row's Pid. Rows without
                        // a match keep an empty ParentName.
                        _TreeNodeDataView.RowFilter = string.Format("NodeID = {0}", _GridRow["Pid"]);
                        if (_TreeNodeDataView.Count > 0)
                        {
                            _GridRow["ParentName"] = _TreeNodeDataView[0]["Title"].ToString();
                        }
                    }
                }
            }

            return _FillTable;
        }
        //查询字段时需要通过表编码和数据库编码查询并填充到datatable中

        private DataTable SetGridDataTable(DataTable _GridTable)
        {
            // Both title columns start empty and are filled per row below. A row keeps an empty
            // title when its table or database is not found.
            _GridTable.Columns.Add("TableTitle");
            _GridTable.Columns.Add("DataBaseTitle");
            foreach (DataRow _OneRow in _GridTable.Rows)
            {

                DataSet _TableViewData = new DataSet();
                // The table view is fetched from the service once per row, and the database list
                // once per matched row.
                _TableViewData = new CGetService().GetTableView();
                if (_TableViewData != null && _TableViewData.Tables.Count > 0)
                {
                    DataTable _TableViewDT = _TableViewData.Tables[0];
                    DataView _GetTableViewDT = new DataView(_TableViewDT);
                    if (_GetTableViewDT != null)
                    {
                        // The row's TBID finds its table entry in the current language. That
                        // entry's DBID then finds the database title.
                        _GetTableViewDT.RowFilter = string.Format("lANGTYPEID = '{0}' and TBID = '{1}'", CDataQueryCommon.m_LangTypeID, _OneRow["TBID"].ToString());
                        if (_GetTableViewDT.Count > 0)
                        {
                            _OneRow["TableTitle"] = _GetTableViewDT[0]["TITLE"].ToString();

                            DataSet _DataBaseData = new DataSet();
                            _DataBaseData = new CGetService().GetTSM_DBS();
                            if (_DataBaseData != null && _DataBaseData.Tables.Count > 0)
                            {
                                DataTable _DataBasesDT = _DataBaseData.Tables[0];
                                if (_DataBasesDT != null)
                                {
                                    DataView _GetDataBasesDT = new DataView(_DataBasesDT);
                                    if (_GetDataBasesDT != null)
                                    {
                                        _GetDataBasesDT.RowFilter = string.Format("lANGTYPEID = '{0}' and DBID = '{1}'", CDataQueryCommon.m_LangTypeID, _GetTableViewDT[0]["DBID"].ToString());
                                        if (_GetDataBasesDT.Count > 0)
                                        {
                                            _OneRow["DataBaseTitle"] = _GetDataBasesDT[0]["TITLE"].ToString();
                                        }

                                    }

                                }
                            }

                        }
                    }



                }
            }
            return _GridTable;
        }

        /// <summary>
        /// 定位按钮,调用特定事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Orientation_Click(object sender, EventArgs e)
        {
            // The locating message is painted before subscribers run, and hidden once they finish.
            lblbtn_message.Text = Resources.LBLORIENTAMESSAGE;
            lblbtn_message.Visible = true;
            Application.DoEvents();
            // Nothing is raised unless data is bound and the grid has at least one row.
            if (ucGridControl1.DataSource != null && ucGridControl1.DataGridView.DataRowCount > 0)
            {
                //选中的行
                int[] _ChioceIndex = ucGridControl1.DataGridView.GetSelectedRows();

                // OrientationEvent is raised once for each selected row, in selection order;
                // _SelectRowView is left holding the last one.
                foreach (int i in _ChioceIndex)
                {

                    DataRowView drv = ((DataRowView)ucGridControl1.DataGridView.GetRow(i));

                    _SelectRowView = drv.Row;

                    OrientationEvent(_SelectRowView, m_FieldTypeID);
                }

            }
            lblbtn_message.Visible = false;
            Application.DoEvents();
        }

        //执行定位事件

        public delegate void OrientationEnt(DataRow m_OrientationRow, int m_FieldModelID);
        /// <summary>
        /// Subscribers receive the chosen row and the current m_FieldTypeID. Both the Orientation
        /// button and a double-click raise this event.
        /// </summary>
        public event OrientationEnt OrientationEvent;


        #region 分页控件事件
        /// <summary>
        /// 分页控件点击事件
        /// </summary>
        /// <param name="page">当前页</param>
        private void ucPageNavigation1_PageIndexChanged(int page)
        {
            try
            {
                // A previous empty page may have disabled locating, so it is enabled again before
                // loading.
                if (btn_Orientation.Enabled == false)
                {
                    this.ShowOrHideBtn(true);
                }

                DataSet _PageChanged = new DataSet();
                lblbtn_message.Text = Resources.LBLREADDATAMESSAGE;
                lblbtn_message.Visible = true;
                Application.DoEvents();



                // The page number is read from the navigator, which has already moved to the
                // requested page.
                _CurrentPage = ucPageNavigation1.CurrentPage;

                string strCondition = null;

                // The filter is rebuilt from _SearchText as saved by the last search, not from the
                // text box. Text typed without starting a new search does not affect paging.
                if (m_CustomOrNot)
                {
                    //0:查询自助用户的指标

                    strCondition = string.Format(" lANGTYPEID = '{0}' and TITLE like '%{1}%'", CDataQueryCommon.m_LangTypeID, EscapeLikeValue(_SearchText));


                }
                else
                {
                    //1:查询数据字典的指标

                    strCondition = string.Format(" lANGTYPEID = '{0}' and MID = {1} and ConcID IS NOT NULL and TITLE like '%{2}%'", CDataQueryCommon.m_LangTypeID, m_FieldTypeID, EscapeLikeValue(_SearchText));

                }

                //搜索结果
                _PageChanged = this.SearchFLDInfoDataPager(strCondition, _CurrentPage, _PageSize, out _Count, m_CustomOrNot);


                // The page is fetched in full again and enriched with lookup columns, just as in a
                // new search.
                if (_PageChanged != null && _PageChanged.Tables.Count > 0)
                {
                    DataTable _SearchDT = new DataTable();
                    _SearchDT = _PageChanged.Tables[0];
                    DataView dv = new DataView(GetNewSearchTable(_SearchDT));

                    if (dv.Count > 0)
                    {
                        //将数据绑定到数据表格控件显示
                        ucGridControl1.DataSource = dv;
                        if (_Count % _PageSize != 0)
                        {

                            int m_TotalPage = _Count / _PageSize;
                        }
                        else
                        {
                            int m_TotalPage = _Count / _PageSize;
                        }
                    }
                    else
                    {
                        // An empty page clears the grid and navigator and disables locating, as an
                        // empty search does, but shows no message box.
                        this.ShowOrHideBtn(false);

                        //数据源绑定为Null
                        ucGridControl1.DataSource = null;
                        //上下页按钮可点击
                        ucPageNavigation1.CurrentPage = 0;
                        ucPageNavigation1.PageCount = 0;
                        this.lblbtn_message.Visible = false;
                        Application.DoEvents();
                        return;
                    }

                    //加载完成后隐藏提示
                    this.lblbtn_message.Visible = false;
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                // Errors are not rethrown. The message is hidden and the failure is logged both
                // locally and through the service.
                this.lblbtn_message.Visible = false;
                Application.DoEvents();

                LogManage _LogManage = new LogManage();
                _LogManage.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity errlog = _LogManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.Common.IndicatorsSearchUI", "ucPageNavigation1_PageIndexChanged", EnumLogType.SystemRun,
                    EnumLogLevel.High, ex.ToString(), string.Empty, "分页查询事件异常", string.Empty);
                _LogManage.Wirte(errlog);

                //使用服务写错误日志
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.Common.IndicatorsSearchUI", "ucPageNavigation1_PageIndexChanged"
                        , LogWriteService.EnumLogType.SystemRun
                        , LogWriteService.EnumLogLevel.General, ex.ToString(), string.Empty, "分页查询事件异常", string.Empty
                        );
            }
        }
        #endregion

        /// <summary>
        /// 往数据表格控件添加列
        /// </summary>
        /// <param name="_Caption">列标题</param>
        /// <param name="_FieldName">数据源列字段名称</param>
        private void AddColumnToGridControl(string _Caption, string _FieldName)
        {
            //往数据表格控件添加一列
            GridColumn gridColumn = new GridColumn();
            gridColumn.Caption = _Caption;
            gridColumn.FieldName = _FieldName;
            gridColumn.Visible = true;
            gridColumn.Width = 250;
            // Setting VisibleIndex to the current column count places the new column after all
            // existing ones.
            gridColumn.VisibleIndex = ucGridControl1.DataGridView.Columns.Count;
            gridColumn.Visible = true;
            //验证是否存在

            if (ucGridControl1.DataGridView.Columns.ColumnByFieldName(_FieldName) == null)
            {
                //给控件添加列
                ucGridControl1.DataGridView.Columns.Add(gridColumn);
            }

        }

        /// <summary>
        /// Builds the grid columns, hooks double-click locating, sets the title and label for the
        /// mode, then runs a first search.
        /// </summary>
        private void IndicatorsSearchUI_Load(object sender, EventArgs e)
        {
            //添加自定义列
            LoadUCGridColumn();
            //双击一行执行定位
            ucGridControl1.GetRowEvent += new UCGridControl.GetRowsView(DoubleOrientation);
            // With automatic width off, the columns keep their set widths, such as 250 for added
            // columns, instead of being stretched to fit.
            ucGridControl1.DataGridView.OptionsView.ColumnAutoWidth = false;

            // The handler is detached while the navigator is reset, so the reset does not start a
            // page query. It is then attached again.
            ucPageNavigation1.PageIndexChanged -= new PageIndexChangedCallBack(ucPageNavigation1_PageIndexChanged);
            ucPageNavigation1.CurrentPage = 0;
            ucPageNavigation1.PageCount = 1;
            ucPageNavigation1.PageCount = 0;
            Application.DoEvents();
            ucPageNavigation1.PageIndexChanged += new PageIndexChangedCallBack(ucPageNavigation1_PageIndexChanged);
            // Node mode clears the columns built above and shows only a Title column, before the
            // parent name column is added by the search.
            if (!m_CustomOrNot)
            {
                this.Text = Resources.FieldNodeSearch;
                this.lbl_IndicatorsSearch.Text = Resources.InputNodeName;

                ucGridControl1.DataGridView.Columns.Clear();
                AddColumnToGridControl(Resources.FiledNodeName, "Title");
            }
            else
            {
                this.Text = Resources.FieldSearch;
                this.lbl_IndicatorsSearch.Text = Resources.InputFieldName;

            }

            // The text box is normally empty at this point, so the pattern becomes '%%' and every
            // title in the mode matches. The dialog therefore opens showing page 1.
            btn_IndicatorsSearch_Click(null, null);

            this.btn_Orientation.Focus();


        }

        /// <summary>
        /// 指标双击定位
        /// </summary>
        /// <param name="dv"></param>
        private void DoubleOrientation(DataRow dv)
        {
            // Same as the Orientation button, but only for the double-clicked row.
            lblbtn_message.Text = Resources.LBLORIENTAMESSAGE;
            lblbtn_message.Visible = true;
            Application.DoEvents();
            OrientationEvent(dv, m_FieldTypeID);
            lblbtn_message.Visible = false;
            Application.DoEvents();
        }

        private void txt_IndicatorsSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter starts the same search as the search button, then moves focus to the
            // Orientation button.
            if (e.KeyCode == Keys.Enter)
            {
                btn_IndicatorsSearch_Click(null, null);

                this.btn_Orientation.Focus();
            }
        }
    }
}
#endregion
