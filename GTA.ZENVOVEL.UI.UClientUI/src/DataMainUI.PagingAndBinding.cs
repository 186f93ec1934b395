/*
 * Loads and shows one page of query results for the selected result tab of DataMain. Selecting a
 * tab or changing the pager reads the tab's DataRow tag (TBNAME, TBID, ISHASTIMEKEY, DBNAME) into
 * shared fields, adds a permission condition, and calls CommonThreadSet. CommonThreadSet runs
 * SearchPageChangeData on a worker thread while a modal waiting dialog blocks the UI thread. The
 * worker fills m_QueryDataDT under m_ObjectLock and posts BandingData back with BeginInvoke;
 * BandingData closes the dialog, cleans and decodes the values, binds the grid, and recomputes the
 * pager's page count and label. The file also shows one row in a detail dialog and clears all
 * field and code selections.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Threading;
using DevExpress.XtraGrid.Views.Base;
using GTA.ZENVOVEL.UI.UClientUI.Common;

namespace GTA.ZENVOVEL.UI.UClientUI
{
    public partial class DataMain : DevExpress.XtraEditors.XtraForm
    {
        #region 页面事件

        /// <summary>
        /// Tab pages other than "DataSearch" that carry a DataRow tag are handled here. A grid
        /// whose Tag is null has no bound data yet, so paging is reset and a query is started. A
        /// grid with a Tag only refreshes TBID and the condition strings, and no query runs.
        /// </summary>
        private void xtc_SerachTable_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Resets the status bar caption whenever the selected tab changes.
            ProcessBar.CMainProcessBar.StatusStateBar.Caption = Properties.Resources.BeReady;

            // The "DataSearch" page is skipped here; its paging goes through FillDataControl in
            // ucpage_PageIndexChanged.
            if (e.Page != null && e.Page.Name != "DataSearch")
            {
                if (e.Page.Tag != null)
                {
                    m_PageDataRow = (DataRow)e.Page.Tag;
                    if (m_PageDataRow == null) { return; }
                    // GetCurrentGridControlInPage also clears the Tag of a grid bound to an empty
                    // view, so such a grid takes the query branch below.
                    m_COMMONCONTROL = GetCurrentGridControlInPage();
                    if (m_COMMONCONTROL != null)
                    {
                        // Field names follow the grid's column order and are passed to
                        // SearchDataPager as the list of columns to fetch.
                        m_TableFieldList = new string[m_COMMONCONTROL.DataGridView.Columns.Count];
                        for (int i = 0; i < m_COMMONCONTROL.DataGridView.Columns.Count; i++)
                        {
                            m_TableFieldList[i] = m_COMMONCONTROL.DataGridView.Columns[i].FieldName;
                        }
                        // BandingData sets this Tag to M_PAGETBID after each bind, so null means
                        // the page has not been loaded or its last result was empty.
                        if (m_COMMONCONTROL.Tag == null)
                        {
                            m_Navigation = GetCurrentUCPageNavigationInPage();
                            if (m_Navigation != null)
                            {
                                // The handler is detached while CurrentPage and PageCount are
                                // reset to 0, so the reset cannot call ucpage_PageIndexChanged and
                                // start a second query. It is attached again right after.
                                m_Navigation.PageIndexChanged -= new GTA.ZENVOVEL.UI.UClientUI.Common.PageIndexChangedCallBack(ucpage_PageIndexChanged);
                                m_Navigation.CurrentPage = 0;
                                m_Navigation.PageCount = 0;
                                // The reset always requests page 1; SearchPageChangeData reads
                                // pageNo.
                                pageNo = 1;
                                m_Navigation.PageIndexChanged += new GTA.ZENVOVEL.UI.UClientUI.Common.PageIndexChangedCallBack(ucpage_PageIndexChanged);
                            }
                            m_Label = GetLabelControlInPage();
                            // int.MaxValue marks the total row count as unknown. BandingData
                            // copies M_DATACOUNT into PageCount only once the search has returned
                            // a real total.
                            M_DATACOUNT = int.MaxValue;
                            M_TABLENAME = m_PageDataRow["TBNAME"].ToString();
                            M_PAGETBID = Convert.ToInt32(m_PageDataRow["TBID"]);
                            // A permission condition is fetched only when ISHASTIMEKEY is 0; for
                            // any other value both condition strings stay empty.
                            int isHastimekey = Convert.ToInt32(m_PageDataRow["ISHASTIMEKEY"]);
                            M_CONDITIONSEARCH = string.Empty;
                            M_SPECAILCONDITION = string.Empty;
                            if (isHastimekey == 0)
                            {
                                //权限条件
                                string popedomCondition = CustomQuery.CCommonMethod.GetPopedomCondition(m_PageDataRow["DBNAME"].ToString());
                                // A null or empty permission condition is logged and the handler
                                // returns, so no query runs and the grid keeps what it showed
                                // before.
                                if (popedomCondition != null && popedomCondition != string.Empty)
                                {
                                    M_CONDITIONSEARCH = popedomCondition;
                                    M_SPECAILCONDITION = popedomCondition;
                                }
                                else
                                {
                                    #region 日志记录非正常信息：获取数据权限的查询条件语句为空
                                    // The same failure is written twice: once through a local
                                    // LogManage with a text trace listener at High level, and once
                                    // through the Log service at Middle level.
                                    GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage oLogEntity = new GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                                    oLogEntity.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                                    GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity oLog = oLogEntity.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "xtc_SerachTable_SelectedPageChanged", GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.FailReturnLog,
                                         GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.High, "获取数据权限的查询条件语句为空", string.Empty, "获取数据权限的查询条件语句为空", string.Empty);
                                    oLogEntity.Wirte(oLog);
                                    //调用日志接口记录日志
                                    Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "xtc_SerachTable_SelectedPageChanged", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.FailReturnLog,
                                        GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Middle, "获取数据权限的查询条件语句为空", string.Empty, "获取数据权限的查询条件语句为空", string.Empty);
                                    #endregion
                                    return;
                                }
                            }
                            // Starts the worker thread, then blocks in the modal waiting dialog
                            // until BandingData closes it or the user cancels.
                            CommonThreadSet();
                        }
                        else
                        {
                            // The grid's Tag holds the TBID from its last successful bind.
                            M_PAGETBID = Convert.ToInt32(m_COMMONCONTROL.Tag);
                            int isHastimekey = Convert.ToInt32(m_PageDataRow["ISHASTIMEKEY"]);
                            M_CONDITIONSEARCH = string.Empty;
                            M_SPECAILCONDITION = string.Empty;
                            if (isHastimekey == 0)
                            {
                                //权限条件
                                string popedomCondition = CustomQuery.CCommonMethod.GetPopedomCondition(m_PageDataRow["DBNAME"].ToString());
                                if (popedomCondition != null && popedomCondition != string.Empty)
                                {
                                    M_CONDITIONSEARCH = popedomCondition;
                                    M_SPECAILCONDITION = popedomCondition;
                                }
                                else
                                {
                                    #region 日志记录非正常信息：获取数据权限的查询条件语句为空
                                    // Same logging as above. Nothing else runs after it in this
                                    // branch, so no return is needed.
                                    GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage oLogEntity = new GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                                    oLogEntity.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                                    GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity oLog = oLogEntity.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "xtc_SerachTable_SelectedPageChanged", GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.FailReturnLog,
                                        GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.High, "获取数据权限的查询条件语句为空", string.Empty, "获取数据权限的查询条件语句为空", string.Empty);
                                    oLogEntity.Wirte(oLog);
                                    //调用日志接口记录日志
                                    Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "xtc_SerachTable_SelectedPageChanged", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.FailReturnLog,
                                        GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Middle, "获取数据权限的查询条件语句为空", string.Empty, "获取数据权限的查询条件语句为空", string.Empty);
                                    #endregion
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void BandingData(object o, EventArgs e)
        {
            #region 替换编码表

            // BandingData runs on the UI thread through BeginInvoke. The worker holds m_ObjectLock
            // while it posts, so this call waits until the worker has finished with m_QueryDataDT.
            lock (m_ObjectLock)
            {
                // Closing the waiting dialog here ends the ShowDialog call in ShowWaitingMessage.
                // BandingData can run while that dialog is open because ShowDialog pumps messages.
                HiddenWaitingMessage();
                // The data type table is filtered once per column by DATATYPEID to find each
                // column's type name.
                DataSet dset = new Common.CGetService().GetTCM_DATATYPE();
                DataView DATATYPEDview = dset.Tables[0].DefaultView;

                //遍历所有的列，把NVARCHAR类型的值中的回车换行符取消。
                foreach (GridColumn c in m_COMMONCONTROL.DataGridView.Columns)
                {
                    // Only grid columns whose Tag is a field-definition DataRow are checked; other
                    // columns keep their values as they are.
                    if (c.Tag != null && c.Tag is DataRow)
                    {
                        DataRow Fielddr = (DataRow)c.Tag;
                        //通过数据类型ID获取数据类型
                        DATATYPEDview.RowFilter = string.Format("DATATYPEID={0}", Fielddr["DATATYPEID"]);
                        if (DATATYPEDview.Count > 0 && DATATYPEDview[0]["TYPENAME"].ToString().ToUpper() == Common.FIELDDATATYPENAMEENUM.NVARCHARENUM)
                        {
                            for (int i = 0; i < m_QueryDataDT.Rows.Count; i++)
                            {
                                string value = m_QueryDataDT.Rows[i][c.FieldName].ToString();
                                // "\r\n" is removed before "\n", so "a\r\nb\nc" becomes "abc". A
                                // lone "\r" is left in place.
                                value = value.Replace("\r\n", string.Empty).Replace("\n", string.Empty);
                                m_QueryDataDT.Rows[i][c.FieldName] = value;
                            }
                        }
                    }
                }
                // Code replacement needs both a non-empty encoding table and at least one result
                // row; otherwise the raw values are bound.
                if (m_EncodingInfoTB != null && m_EncodingInfoTB.Rows.Count > 0)
                {
                    if (m_QueryDataDT.Rows.Count > 0)
                    {
                        //查看当前显示列的值中包含几个浮点型的编码列
                        DataTable FieldCodeList = null;
                        //根据选中的表ID去拿编码数据
                        if (xtc_SerachTable.SelectedTabPageIndex > 0)
                        {
                            // Result tab N (N > 0) maps to field-selection tab N-1. At index 0 the
                            // field-selection control's own selected tab is used.
                            FieldCodeList = ((UCFieldSelect)((DevExpress.XtraTab.XtraTabControl)(ucTabPageIndexControl1.Controls[0])).TabPages[xtc_SerachTable.SelectedTabPageIndex - 1].Controls[0]).FieldCodeList;
                        }
                        else
                        {
                            FieldCodeList = ((UCFieldSelect)((DevExpress.XtraTab.XtraTabControl)(ucTabPageIndexControl1.Controls[0])).SelectedTabPage.Controls[0]).FieldCodeList;
                        }
                        // Works on a copy, so the RowFilter set below does not change the table
                        // held by UCFieldSelect.
                        DataView FieldCodeListDV = FieldCodeList.Copy().DefaultView;
                        foreach (DataRow FieldCodedr in FieldCodeListDV.ToTable().Rows)
                        {
                            // For each coded field whose result column is not a string, the
                            // original column is renamed to name + "_Convert". A new string column
                            // takes the original name and is placed right after it. Example: an
                            // int column LEVEL becomes LEVEL_Convert, with a string LEVEL next to
                            // it.
                            if (FieldCodedr["ISCODE"].ToString().Trim() == "1" && m_QueryDataDT.Columns[FieldCodedr["FLDNAME"].ToString()].DataType != typeof(string))
                            {
                                //*将原列名注释掉，给新增加的新列列名
                                m_QueryDataDT.Columns[FieldCodedr["FLDNAME"].ToString()].Caption = m_QueryDataDT.Columns[FieldCodedr["FLDNAME"].ToString()].Caption + "_Convert";
                                m_QueryDataDT.Columns[FieldCodedr["FLDNAME"].ToString()].ColumnName = m_QueryDataDT.Columns[FieldCodedr["FLDNAME"].ToString()].ColumnName + "_Convert";
                                DataColumn dc = new DataColumn(FieldCodedr["FLDNAME"].ToString(), typeof(string));//转换为替换的列为字符串
                                m_QueryDataDT.Columns.Add(dc);
                                //把新增列的添加到原列位置的后一列
                                dc.SetOrdinal(m_QueryDataDT.Columns[FieldCodedr["FLDNAME"].ToString() + "_Convert"].Ordinal + 1);
                            }
                        }
                        //*给新增加的列赋值并且简将原列删除掉
                        foreach (DataRow mdr in m_QueryDataDT.Rows)
                        {
                            foreach (DataRow FieldCodedr in FieldCodeListDV.ToTable().Rows)
                            {
                                // Copies each non-text code into the new string column as text. The
                                // code can then be matched against CODEVALUE, which is compared as
                                // a quoted string.
                                if (FieldCodedr["ISCODE"].ToString().Trim() == "1" && m_QueryDataDT.Columns.Contains(FieldCodedr["FLDNAME"].ToString() + "_Convert") && m_QueryDataDT.Columns[FieldCodedr["FLDNAME"].ToString() + "_Convert"].DataType != typeof(string))
                                {
                                    // DBNull becomes an empty string here, so a missing code
                                    // matches no CODEVALUE and stays empty.
                                    mdr[m_QueryDataDT.Columns[FieldCodedr["FLDNAME"].ToString()].ColumnName] = mdr[m_QueryDataDT.Columns[FieldCodedr["FLDNAME"].ToString()].ColumnName + "_Convert"].ToString();
                                }
                            }
                        }
                        // Drops each renamed original column. This leaves only the string column,
                        // under the field's name and at its old position.
                        foreach (DataRow FieldCodedr in FieldCodeListDV.ToTable().Rows)
                        {
                            if (FieldCodedr["ISCODE"].ToString().Trim() == "1" && m_QueryDataDT.Columns.Contains(FieldCodedr["FLDNAME"].ToString() + "_Convert"))
                            {
                                // The new column's Caption defaults to its own name, so Caption +
                                // "_Convert" finds the renamed original.
                                m_QueryDataDT.Columns.Remove(m_QueryDataDT.Columns[m_QueryDataDT.Columns[FieldCodedr["FLDNAME"].ToString()].Caption + "_Convert"]);
                            }
                        }
                        //*给新增加的列赋值并且将原列删除掉

                        //*替换编码->展示替换后的编码

                        //将编码转换为替换值。
                        foreach (GridColumn c in m_COMMONCONTROL.DataGridView.Columns)
                        {
                            // Finds the field definition for this grid column in the current
                            // language. Grid columns with no coded field definition are left
                            // alone.
                            FieldCodeListDV.RowFilter = string.Format("FLDNAME = '{0}' AND LANGTYPEID = {1}", c.FieldName, Common.CDataQueryCommon.m_LangTypeID);
                            if (FieldCodeListDV.Count > 0)
                            {
                                //获取字段列表中字段的唯一编号
                                int fldid = Convert.ToInt32(FieldCodeListDV[0]["FLDID"]);
                                // The shared default view of m_EncodingInfoTB is filtered first to
                                // check that the field has any codes in this language at all.
                                DataView EncodingInfoTBDV = m_EncodingInfoTB.DefaultView;
                                EncodingInfoTBDV.RowFilter = string.Format("FLDID = {0} and LANGTYPEID = {1}", fldid.ToString(), Common.CDataQueryCommon.m_LangTypeID);
                                if (EncodingInfoTBDV.Count > 0)
                                {
                                    foreach (DataRow dr in m_QueryDataDT.Rows)
                                    {
                                        // Single quotes are doubled so that a value containing an
                                        // apostrophe still forms a valid filter expression. The
                                        // value is trimmed before matching.
                                        EncodingInfoTBDV.RowFilter = string.Format("FLDID = {0} and LANGTYPEID = {1} and CODEVALUE = '{2}'", fldid.ToString(), Common.CDataQueryCommon.m_LangTypeID, dr[c.FieldName].ToString().Trim().Replace("'", "''"));
                                        // Only string columns are replaced, which is why the
                                        // numeric coded columns were turned into string columns
                                        // above. When several rows match, the first CODENAME is
                                        // used.
                                        if (EncodingInfoTBDV.Count > 0 && m_QueryDataDT.Columns[c.FieldName].DataType == typeof(string))
                                        {
                                            dr[c.FieldName] = EncodingInfoTBDV[0]["CODENAME"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                        //*替换编码结束->展示替换后的编码
                    }
                }

                // The grid is bound to a copy, so later changes to m_QueryDataDT do not reach the
                // displayed view.
                m_COMMONCONTROL.DataSource = m_QueryDataDT.Copy().DefaultView;
                // Marks the grid as loaded for this table. xtc_SerachTable_SelectedPageChanged
                // then switches tabs without querying again.
                m_COMMONCONTROL.Tag = M_PAGETBID;

                if (m_Navigation != null)
                {
                    bool isOperate = false;
                    // An empty result sets isOperate, and the row count shown by the pager is then
                    // forced to 0.
                    if (m_COMMONCONTROL.DataSource == null || ((DataView)m_COMMONCONTROL.DataSource).Count < 1)
                    {
                        isOperate = true;
                    }
                    int page = 0;
                    // PageCount holds the total row count, not a page count. It takes M_DATACOUNT
                    // when it is still unknown (int.MaxValue), or when it is non-zero and the
                    // search returned a total.
                    if (PageCount == int.MaxValue || (PageCount != 0 && M_DATACOUNT != int.MaxValue))
                    {
                        PageCount = M_DATACOUNT;
                    }
                    if (PageCount != int.MaxValue)
                    {
                        if (isOperate)
                        {
                            PageCount = 0;
                        }
                        m_Navigation.RowCount = PageCount;
                        // Rounds up to whole pages. Example: 45 rows with PageSize 20 gives 45 %
                        // 20 = 5, so 45 / 20 + 1 = 3 pages; 40 rows give exactly 2.
                        if (PageCount % PageSize != 0)
                        {
                            page = PageCount / PageSize + 1;
                        }
                        else
                        {
                            page = PageCount / PageSize;
                        }
                        //m_Navigation.PageCount先改为0,然后变为page_num,再页面就不会刷新，所以改为page_num，0，page_num
                        //解决PageCount循环的问题，page相同的时候不进
                        m_Navigation.PageIndexChanged -= new GTA.ZENVOVEL.UI.UClientUI.Common.PageIndexChangedCallBack(ucpage_PageIndexChanged);
                        // With the handler detached, setting PageCount and CurrentPage cannot
                        // start another query.
                        m_Navigation.PageCount = page;
                        // CurrentPage 0 means paging was just reset on tab selection; moving to 1
                        // matches pageNo = 1 used for the fetch.
                        if (m_Navigation.CurrentPage == 0)
                        {
                            m_Navigation.CurrentPage = 1;
                        }
                        m_Navigation.PageIndexChanged += new GTA.ZENVOVEL.UI.UClientUI.Common.PageIndexChangedCallBack(ucpage_PageIndexChanged);
                    }
                    if (m_Label != null)
                    {
                        // The label shows the page count and the page size, using the format held
                        // in the resources.
                        m_Label.Text = string.Format(Properties.Resources.LabelTextToolTip, m_Navigation.PageCount, PageSize);
                        m_Label.ToolTip = Properties.Resources.LabelToolTip;
                        if (m_Label.Text.Length > 0)
                        {
                            // The first character decides the width per character: above 127 (for
                            // example Chinese text) gets 10 px, and plain ASCII gets 6 px. A
                            // 20-character label is 200 or 120 px wide and 35 px high.
                            char c = char.Parse(m_Label.Text[0].ToString());
                            try
                            {
                                if (c > 127)
                                {
                                    //中文加字母
                                    m_Label.Size = new Size(m_Label.Text.Length * 10, 35);//10比9少了一个字，还得有一个字
                                }
                                else
                                {
                                    //纯字母
                                    m_Label.Size = new Size(m_Label.Text.Length * 6, 35);
                                }
                            }
                            catch
                            {
                                // Falls back to the wider 10 px per character.
                                m_Label.Size = new Size(m_Label.Text.Length * 10, 35);
                            }
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// 显示 等待内容
        /// </summary>
        private void ShowWaitingMessage()
        {
            // The dialog is reused if it still exists; HiddenWaitingMessage sets the field to
            // null, so the next call creates a new one.
            if (m_WaitingUI == null)
            {
                m_WaitingUI = new DataSearch.WaitingUI();
            }
            // The dialog is placed relative to the MDI parent's screen position, so this needs
            // MdiParent and m_Navigation to be set.
            int x1 = this.MdiParent.Location.X;
            int y1 = this.MdiParent.Location.Y;
            m_WaitingUI.LoadX = xtc_SerachTable.Location.X + xtc_SerachTable.Size.Width / 2 + x1;
            // Y starts at the pager's top, adds half the tab control's height plus the heights of
            // the pager and the dialog, and is offset by the parent's Y.
            m_WaitingUI.LoadY = m_Navigation.Location.Y + xtc_SerachTable.Size.Height / 2 + m_Navigation.Size.Height + m_WaitingUI.Size.Height + y1;

            // ShowDialog blocks until HiddenWaitingMessage sets DialogResult to OK or the user
            // cancels. Only a cancel with a running worker stops the search.
            if (m_WaitingUI.ShowDialog(this) == DialogResult.Cancel && m_Thread != null)
            {
                // The single-query services are released and the list is cleared before the worker
                // thread is aborted.
                if (CGetService.SingleQueryList != null)
                {
                    CGetService.ReleaseSingleQueryService();
                    CGetService.SingleQueryList.Clear();
                }
                m_Thread.Abort();
                m_Thread = null;
                GC.Collect();
            }
        }

        /// <summary>
        /// 隐藏等待 内容
        /// </summary>
        private void HiddenWaitingMessage()
        {
            if (m_WaitingUI != null)
            {
                // Setting DialogResult on a modal form closes it and returns that value from
                // ShowDialog.
                m_WaitingUI.DialogResult = System.Windows.Forms.DialogResult.OK;
                m_WaitingUI = null;
            }
        }

        /// <summary>
        /// 获取当前区域上的UCGridControl用户控件
        /// </summary>
        /// <returns></returns>
        private UCGridControl GetCurrentGridControlInPage()
        {
            // Returns the first UCGridControl placed directly on the selected tab page, or null if
            // there is none.
            if (xtc_SerachTable.SelectedTabPage != null && xtc_SerachTable.SelectedTabPage.Controls.Count > 0)
            {
                for (int i = 0; i < xtc_SerachTable.SelectedTabPage.Controls.Count; i++)
                {
                    if (xtc_SerachTable.SelectedTabPage.Controls[i] is UCGridControl)
                    {
                        UCGridControl uc = (UCGridControl)xtc_SerachTable.SelectedTabPage.Controls[i];
                        if (uc != null)
                        {
                            // Side effect: a grid bound to a DataView with no rows gets its Tag
                            // cleared, so the next tab selection queries again.
                            if (uc.DataSource != null && ((DataView)uc.DataSource).ToTable().Rows.Count <= 0)
                            { uc.Tag = null; }//指不查出数据来

                            return uc;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 获取分页控件
        /// </summary>
        /// <returns></returns>
        private UCPageNavigation GetCurrentUCPageNavigationInPage()
        {
            // Searches one level deep, inside PanelControls on the selected page only, and returns
            // the first UCPageNavigation found.
            if (xtc_SerachTable.SelectedTabPage != null && xtc_SerachTable.SelectedTabPage.Controls.Count > 0)
            {
                for (int i = 0; i < xtc_SerachTable.SelectedTabPage.Controls.Count; i++)
                {
                    if (xtc_SerachTable.SelectedTabPage.Controls[i] is PanelControl && xtc_SerachTable.SelectedTabPage.Controls[i].Controls.Count > 0)
                    {
                        for (int j = 0; j < xtc_SerachTable.SelectedTabPage.Controls[i].Controls.Count; j++)
                        {
                            if (xtc_SerachTable.SelectedTabPage.Controls[i].Controls[j] is UCPageNavigation)
                            {
                                UCPageNavigation uc = (UCPageNavigation)xtc_SerachTable.SelectedTabPage.Controls[i].Controls[j];
                                if (uc != null)
                                {
                                    return uc;
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 获取文本信息控件
        /// </summary>
        /// <returns></returns>
        private LabelControl GetLabelControlInPage()
        {
            // Uses the same one-level PanelControl search as the pager lookup and returns the
            // first LabelControl found.
            if (xtc_SerachTable.SelectedTabPage != null && xtc_SerachTable.SelectedTabPage.Controls.Count > 0)
            {
                for (int i = 0; i < xtc_SerachTable.SelectedTabPage.Controls.Count; i++)
                {
                    if (xtc_SerachTable.SelectedTabPage.Controls[i] is PanelControl && xtc_SerachTable.SelectedTabPage.Controls[i].Controls.Count > 0)
                    {
                        for (int j = 0; j < xtc_SerachTable.SelectedTabPage.Controls[i].Controls.Count; j++)
                        {
                            if (xtc_SerachTable.SelectedTabPage.Controls[i].Controls[j] is LabelControl)
                            {
                                LabelControl uc = (LabelControl)xtc_SerachTable.SelectedTabPage.Controls[i].Controls[j];
                                if (uc != null)
                                {
                                    return uc;
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 分页改变事件
        /// </summary>
        /// <param name="page"></param>
        private void ucpage_PageIndexChanged(int page)
        {
            // Runs when the pager's page changes. It looks up the pager and label again, because
            // the selected tab may differ from the one last loaded.
            ProcessBar.CMainProcessBar.StatusStateBar.Caption = Properties.Resources.BeReady;
            m_Navigation = GetCurrentUCPageNavigationInPage();
            m_Label = GetLabelControlInPage();
            if (m_Navigation != null)
            {
                // The page to fetch is read from the pager's CurrentPage.
                pageNo = m_Navigation.CurrentPage;
                // Tagged result tabs rebuild the condition the same way as tab selection, but
                // without resetting paging, then query the chosen page.
                if (xtc_SerachTable.SelectedTabPage.Tag != null)
                {
                    m_PageDataRow = (DataRow)xtc_SerachTable.SelectedTabPage.Tag;
                    if (m_PageDataRow == null) { return; }
                    M_TABLENAME = m_PageDataRow["TBNAME"].ToString();
                    M_PAGETBID = Convert.ToInt32(m_PageDataRow["TBID"]);
                    int isHastimekey = Convert.ToInt32(m_PageDataRow["ISHASTIMEKEY"]);
                    M_CONDITIONSEARCH = string.Empty;
                    M_SPECAILCONDITION = string.Empty;
                    if (isHastimekey == 0)
                    {
                        //权限条件
                        string popedomCondition = CustomQuery.CCommonMethod.GetPopedomCondition(m_PageDataRow["DBNAME"].ToString());
                        if (popedomCondition != null && popedomCondition != string.Empty)
                        {
                            M_CONDITIONSEARCH = popedomCondition;
                            M_SPECAILCONDITION = popedomCondition;
                        }
                        else
                        {
                            #region 日志记录非正常信息：获取数据权限的查询条件语句为空
                            GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage oLogEntity = new GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                            oLogEntity.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                            GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity oLog = oLogEntity.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "ucpage_PageIndexChanged", GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.FailReturnLog,
                                 GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.High, "获取数据权限的查询条件语句为空", string.Empty, "获取数据权限的查询条件语句为空", string.Empty);
                            oLogEntity.Wirte(oLog);
                            //调用日志接口记录日志
                            Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "ucpage_PageIndexChanged", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.FailReturnLog,
                                GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Middle, "获取数据权限的查询条件语句为空", string.Empty, "获取数据权限的查询条件语句为空", string.Empty);
                            #endregion
                            return;
                        }
                    }
                    CommonThreadSet();
                }
                else if (xtc_SerachTable.SelectedTabPage.Name == "DataSearch")
                {
                    // The "DataSearch" page reloads through FillDataControl using the stored field
                    // and condition lists.
                    FillDataControl(GetConditionList.FieldList, GetConditionList.ConditionList, GetConditionList.SpecialConditionList, false);
                }
            }
        }

        /// <summary>
        /// 设置线程控件
        /// </summary>
        private void CommonThreadSet()
        {
            // The worker starts before the modal dialog opens because ShowDialog blocks this
            // thread. The worker's BandingData reaches the UI through BeginInvoke while the
            // dialog's message loop runs.
            m_Thread = new Thread(new ThreadStart(SearchPageChangeData));
            m_Thread.Start();
            ShowWaitingMessage();
        }

        /// <summary>
        /// 开始按分页查询数据
        /// </summary>
        private void SearchPageChangeData()
        {

            lock (m_ObjectLock)
            {
                // Keeps the previous known total in M_DATACOUNT before PageCount is overwritten
                // below.
                if (PageCount != int.MaxValue && PageCount > 0)
                {
                    M_DATACOUNT = PageCount;
                }
                // Starts from a fresh empty table, so a failed search binds no rows instead of the
                // previous page.
                m_QueryDataDT = new DataTable();
                DataSet Keywordset = new DataSet();
                // Builds the keyword table for the current TBID and passes it to the paged search.
                Keywordset.Tables.Add(CustomQuery.CCommonMethod.ReturnKeyWordsTable(M_PAGETBID));
                // PageCount is seeded from the pager's row count and passed by ref. After the call
                // its value is taken as the total row count.
                PageCount = m_Navigation.RowCount;
                DataSet dsearch
                   = new Common.CGetService().SearchDataPager(m_TableFieldList, Keywordset, M_CONDITIONSEARCH, M_SPECAILCONDITION, pageNo, PageSize, ref PageCount, M_TABLENAME);
                // A result without tables clears the grid's Tag, so the tab will query again when
                // it is next selected.
                if (dsearch != null && dsearch.Tables.Count > 0)
                    {
                        M_DATACOUNT = PageCount;
                        m_QueryDataDT = dsearch.Tables[0];
                    }
                    else
                    {
                        //无数据
                        m_COMMONCONTROL.Tag = null;//不显示空白外表
                    }
                    object[] param = new object[] { this, EventArgs.Empty };
                    // BeginInvoke on the grid marshals BandingData to the UI thread. It runs once
                    // this thread releases m_ObjectLock.
                    m_COMMONCONTROL.BeginInvoke(new EventHandler(BandingData), param);
            }

        }
        #endregion

        #region 数据操作

        /// <summary>
        /// 获取当前行数据
        /// </summary>
        /// <param name="dv"></param>
        private void uccon_GetRowEvent(DataRow dv)
        {
            // Shows one row in a modal detail dialog, with its columns' captions copied from the
            // matching grid columns.
            ViewContentUI content = new ViewContentUI();
            UCGridControl grid = GetCurrentGridControlInPage();
            if (grid != null)
            {
                for (int i = 0; i < grid.DataGridView.Columns.Count; i++)
                {
                    for (int j = 0; j < dv.Table.Columns.Count; j++)
                    {
                        // Columns are matched by grid FieldName. The captions are written onto the
                        // row's own table, so any other view of that table sees them too.
                        if (dv.Table.Columns[j].ColumnName == grid.DataGridView.Columns[i].FieldName)
                        {
                            dv.Table.Columns[j].Caption = grid.DataGridView.Columns[i].Caption;
                        }
                    }
                }
                // The dialog is shown only when the selected tab has a grid.
                content.DataRowViews = dv;
                content.ShowDialog();
            }
        }

        #endregion

        #region 查询条件构建
        /// <summary>
        /// 取消所有选中的值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClearData_Click(object sender, EventArgs e)
        {
            // Clears the condition selector and flags the code selector to look up codes again.
            uCodeAllSelect1.ReFindCode = true;
            this.uConditionSelect1.FieldList = null;
            this.uConditionSelect1.Condition = null;
            this.uConditionSelect1.DataSource = null;
            // Every field-selection tab has its FieldCodeList rows unselected and its count label
            // reset to "0".
            for (int i = 0; i < ((DevExpress.XtraTab.XtraTabControl)ucTabPageIndexControl1.Controls[0]).TabPages.Count; i++)
            {
                DataTable GetFieldList = ((UCFieldSelect)((DevExpress.XtraTab.XtraTabControl)ucTabPageIndexControl1.Controls[0]).TabPages[i].Controls[0]).FieldCodeList;
                if (GetFieldList != null)
                {
                    for (int j = 0; j < GetFieldList.Rows.Count; j++)
                    {
                        GetFieldList.Rows[j]["IsSelect"] = false;
                    }
                }
                ((UCFieldSelect)((DevExpress.XtraTab.XtraTabControl)ucTabPageIndexControl1.Controls[0]).TabPages[i].Controls[0]).LabelTextCount = "0";
            }
            // The shared code list is unselected as well when it exists.
            if (CodeList != null)
            {
                for (int i = 0; i < CodeList.Rows.Count; i++)
                {
                    CodeList.Rows[i]["IsSelect"] = false;
                }
            }
            // The tab switch runs only when xtraTabControl1 has exactly three child controls. The
            // first visible of the two pages is selected, and the code selector is cleared when
            // page 1 is visible.
            if (xtraTabControl1.Controls.Count == 3)
            {
                if (xtraTabPage1.PageVisible)
                {
                    this.uCodeAllSelect1.DataSource = null;
                    this.uCodeAllSelect1.LabelTextCount = "0";
                    xtraTabControl1.SelectedTabPage = xtraTabPage1;
                }
                else if (xtraTabPage2.PageVisible)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabPage2;
                }
            }
        }

        #endregion
    }
}
