using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.SERVICE;
using GTA.ZENVOVEL.UI.UClientUI.ProcessBar;
using GTA.ZENVOVEL.UI.UClientUI.DataSearch;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicatorsSelect;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew
{
    public partial class CustomQueryMainUINew : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 显示等待信息。
        /// </summary>
        private void ShowWaitingMessage()
        {
            // The dialog position reads MdiParent, so a form with no MDI parent throws here; the
            // catch then logs the error and no dialog is shown.
            try
            {
                m_WaitingUI = new WaitingUI();
                // The parent window's offset is added to both coordinates. Horizontally the dialog
                // is centred over the blank-model tab: with a tab 800 wide and a dialog 300 wide,
                // it sits 250 to the right of the navigation X, plus the panel's left edge and the
                // parent's X.
                int x = this.MdiParent.Location.X;
                int y = this.MdiParent.Location.Y;
                m_WaitingUI.LoadX = this.m_Navigation.Location.X +
                                (this.xtp_BlankModel.Width - m_WaitingUI.Width) / 2 + this.panelControl4.Left + x;
                m_WaitingUI.LoadY = this.m_Navigation.Location.Y + this.ucGridControl_code.Size.Height / 2 + this.m_Navigation.Size.Height + m_WaitingUI.Size.Height + y;
                m_WaitingUI.IsShowing = true;
                // ShowDialog blocks this call until the dialog closes. When it returns Cancel,
                // Destroy stops the worker thread and the status bar caption is set back to the
                // ready text.
                if (m_WaitingUI.ShowDialog(this) == DialogResult.Cancel)
                {
                    this.Destroy();
                    CMainProcessBar.StatusStateBar.Caption = Properties.Resources.BeReady;
                }
            }
            catch (Exception ex)
            {
                //表现层错误日志
                LogManage logManage;
                // The failure is written twice: first through LogManage to the attached text
                // listener, then to the error log service, after SetStatusStateBarCaption has run.
                COMM.EntityClass.Log.LogEntity log;
                logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                log = logManage.CreateErrorLog("GTA.ZENVOVEL.UI.UCClientUI.CustomQuery.CustomQueryMainUINew", "ShowWaitingMessage",
                    COMM.EntityClass.Log.EnumLogType.EXCEPTION, COMM.EntityClass.Log.EnumLogLevel.FATAL,
                    ex.ToString(), string.Empty, "等待显示信息异常", string.Empty);
                logManage.Wirte(log);
                //写错误日志服务
                SetStatusStateBarCaption();
                GTA.ZENVOVEL.UI.UClientUI.Log.WriteErrorLog("GTA.ZENVOVEL.UI.UCClientUI.CustomQuery.CustomQueryMainUINew", "ShowWaitingMessage", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.EXCEPTION,
                    GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.ERROR, ex.ToString(), string.Empty, "等待显示信息异常", string.Empty);
            }
        }

        /// <summary>
        /// 隐藏显示等待信息。
        /// </summary>
        private void HideWaitMessage(object o, EventArgs e)
        {
            // Closing the dialog ends the blocking ShowDialog in ShowWaitingMessage. This needs
            // m_WaitingUI to be set already, so ShowWaitingMessage must run first. The (object,
            // EventArgs) signature lets it be passed wherever an EventHandler is expected.
            m_WaitingUI.Close();
        }

        /// <summary>
        /// 销毁等待窗体
        /// </summary>
        private void Destroy()
        {
            try
            {
                // The null check and the reset to null below make a second call do nothing. Any
                // exception from Abort is swallowed by the empty catch, and the finally block
                // forces a collection whether or not the abort succeeded.
                if (m_Thread != null)
                {
                    m_Thread.Abort();
                    m_Thread = null;
                }
            }
            catch (System.Exception e)
            {
            }
            finally
            {
                System.GC.Collect();
            }
        }

        #region 进度条

        /// <summary>
        /// 改变进度条状态
        /// </summary>
        /// <param name="_count"></param>
        private void ShowProcess(int _count)
        {
            // On a worker thread InvokeRequired is true, and Invoke runs this same method again on
            // the UI thread, where the else branch does the work. Invoke blocks the worker until
            // the update is done.
            if (this.InvokeRequired)
            {
                this.Invoke((new ShowProcessDelegate((count) =>
                {
                    this.ShowProcess(count);
                })), new object[] { _count });
            }
            else
            {
                // CellOver is static state on CProcessCommonClass, so every caller shares one
                // progress bar. It is read against the CellTotol set by InitShowProcess, which has
                // to run first.
                CProcessCommonClass.CellOver = _count;
                CProcessCommonClass.SetProgress();
            }
        }

        /// <summary>
        /// 初始化进度条
        /// </summary>
        /// <param name="_count"></param>
        private void InitShowProcess(int _count)
        {
            // Uses the same UI-thread hand-off as ShowProcess. For example, InitShowProcess(50)
            // followed by ShowProcess(10) leaves the bar at 10 of 50.
            if (this.InvokeRequired)
            {
                this.Invoke((new ShowProcessDelegate((count) =>
                {
                    this.InitShowProcess(count);
                })), new object[] { _count });
            }
            else
            {
                // The done count is reset to 0 before IniProgress, so a new run never starts from
                // the count left by the previous one.
                CProcessCommonClass.CellTotol = _count;
                CProcessCommonClass.CellOver = 0;
                CProcessCommonClass.IniProgress();
            }
        }
        #endregion


        /// <summary>
        /// 处理获得返回数组
        /// </summary>
        /// <param name="fields">参数为表头数据集（传入期间之类数据)</param>
        /// <param name="_codeList">请求代码</param>
        /// <returns>处理后形成数据集</returns>
        private DataSet HandleResultDs(DataSet fields, string[] _codeList)
        {
            try
            {
                // Both guards return null after only a text log entry, so callers must treat null
                // as "no data", just as they do for service and exception failures below.
                if (_codeList == null || _codeList.Length == 0)
                {
                    GTA.ZENVOVEL.UI.UClientUI.Log.TxtErrorWirte("CGetService", "GetCustomQueryData", "代码不能为空", "分页查询数据失败", "");
                    return null;
                }
                if (fields == null || fields.Tables.Count == 0 || fields.Tables[0].Rows.Count == 0)
                {
                    GTA.ZENVOVEL.UI.UClientUI.Log.TxtErrorWirte("CGetService", "GetCustomQueryData", "指标列表不能为空", "分页查询数据失败", "");
                    return null;
                }
                // The service receives the indicator rows and the codes. Its result is cast to
                // DataSet below, so any other type throws and the catch returns null.
                object m_serviceReturnValue = new CGetService().GetCustomQueryData(fields, _codeList);

                string aliasName = "";
                string CodekeyCodeFldname = "";

                if (m_serviceReturnValue != null)
                {

                    DataSet tsAny = (DataSet)m_serviceReturnValue;
                    DataSet PostData = new DataSet();

                    DataTable dtHandle = new DataTable();
                    DataColumn m_DataColumnSingle = new DataColumn();
                    Dictionary<string, System.Data.DataRow> dcRowKeyInfo = new Dictionary<string, DataRow>();
                    DataTable dtEmpty = new DataTable();
                    List<string> keyNames = new List<string>();
                    // dtEmpty collects the union of columns, by name, across all returned tables,
                    // and the first table's type wins. For example, tables (code, pe) and (code,
                    // roe) give code, pe, roe.
                    if (tsAny != null && tsAny.Tables.Count > 0)
                    {
                        foreach (DataTable dt in tsAny.Tables)
                        {
                            foreach (DataColumn dataSourceCol in dt.Columns)
                            {
                                if (!dtEmpty.Columns.Contains(dataSourceCol.ColumnName))
                                {
                                    m_DataColumnSingle = new DataColumn(dataSourceCol.ColumnName, dataSourceCol.DataType);
                                    m_DataColumnSingle.AllowDBNull = true;
                                    dtEmpty.Columns.Add(m_DataColumnSingle);
                                }
                            }
                        }
                    }
                    // CodekeyCodeFldname and aliasName keep the value from the last indicator row
                    // after this loop. The dedup and merge loops below key each table by the first
                    // indicator code column that the table contains.
                    foreach (DataRow r in fields.Tables[0].Rows)
                    {
                        CodekeyCodeFldname = r["gc_codekeyname"].ToString();
                        aliasName = r["gc_aliasname"].ToString();
                        if (!keyNames.Contains(CodekeyCodeFldname))
                        {
                            keyNames.Add(CodekeyCodeFldname);
                        }
                        // Assumes some returned table has the code key column; if none does,
                        // m_DataColumnSingle is null and the next line throws, which the
                        // catch turns into a null result.
                        m_DataColumnSingle = dtEmpty.Columns[CodekeyCodeFldname];
                        DataColumn m_DataColumn = null;
                        // dtHandle gets one code column and one row per code, from the first
                        // indicator; each returned table is matched to these rows by its own key.
                        // Example: codes {"A","a","B"} give 3 rows, but the lookup holds only "a"
                        // and "b", because the first row wins case-insensitively.
                        if (dtHandle.Columns.Count == 0)
                        {
                            m_DataColumn = new DataColumn(m_DataColumnSingle.ColumnName, m_DataColumnSingle.DataType);
                            m_DataColumn.AllowDBNull = true;
                            dtHandle.Columns.Add(m_DataColumn);
                            DataRow dataIndNameSingle = dtHandle.NewRow();
                            foreach (string c in _codeList)
                            {
                                dataIndNameSingle = dtHandle.NewRow();
                                dataIndNameSingle[0] = c;
                                dtHandle.Rows.Add(dataIndNameSingle);
                                if (!dcRowKeyInfo.ContainsKey(c.ToLower()))
                                {
                                    dcRowKeyInfo.Add(c.ToLower(), dataIndNameSingle);
                                }
                            }
                        }


                        // An alias column is added only when some returned table has a column with
                        // that name, so indicators missing from the results get no column. Aliases
                        // must differ between indicator rows, because adding a second column with
                        // the same name throws and the whole result becomes null.
                        if (dtEmpty.Columns.Contains(aliasName))
                        {
                            m_DataColumn = new DataColumn(aliasName, dtEmpty.Columns[aliasName].DataType);
                            m_DataColumn.AllowDBNull = true;
                            dtHandle.Columns.Add(m_DataColumn);
                        }
                    }
                    // ConvertQueryTBtoShowTB reads the code column by the last indicator's key.
                    dtHandle.Columns[0].ColumnName = CodekeyCodeFldname;
                    // Within each returned table, a row whose key matches an earlier row's key,
                    // ignoring case, is marked for removal, and the first occurrence is kept. Keys
                    // "a", "A", "b" keep the "a" and "b" rows.
                    foreach (DataTable dt in tsAny.Tables)
                    {
                        List<DataRow> ListDel = new List<DataRow>(); ;
                        // If the table has none of the key columns, the fallback name is used, and
                        // reading it below throws when that column is absent, which makes the
                        // method return null.
                        string tableKey = GetTableCodeKey(dt, keyNames, CodekeyCodeFldname);
                        List<string> listKey = new List<string>();
                        string strkey = "";

                        foreach (DataRow datarow in dt.Rows)
                        {
                            strkey = datarow[tableKey].ToString().ToLower();
                            if (listKey.Contains(strkey))
                            {
                                ListDel.Add(datarow);
                            }
                            else
                            {
                                listKey.Add(strkey);
                            }
                        }

                        // Rows are removed only after the scan, because removing from dt.Rows
                        // inside the foreach above would break its enumeration.
                        if (ListDel.Count > 0)
                        {
                            foreach(DataRow _delRow in ListDel)
                            {
                                dt.Rows.Remove(_delRow);
                            }
                            ListDel.Clear();
                            listKey.Clear();
                        }
                        
                    }
                    // Each non-key value is copied into the dtHandle row for the same code,
                    // ignoring case. Rows for codes that were not requested are dropped, and a
                    // later table overwrites an earlier one where column names match. Every
                    // non-key column must have a matching alias column in dtHandle, or the
                    // assignment throws and the result is null.
                    if (tsAny != null && tsAny.Tables.Count > 0)
                    {
                        foreach (DataTable dataSource in tsAny.Tables)
                        {
                            string tableKey = GetTableCodeKey(dataSource, keyNames, CodekeyCodeFldname);
                            foreach (DataRow r in dataSource.Rows)
                            {
                                foreach (DataColumn c in dataSource.Columns)
                                {
                                    if (c.ColumnName.ToLower() != tableKey.ToLower() && dcRowKeyInfo.ContainsKey(r[tableKey].ToString().ToLower()))
                                    {
                                        dcRowKeyInfo[r[tableKey].ToString().ToLower()][c.ColumnName] = r[c.ColumnName];
                                    }
                                }
                            }
                        }
                    }
                    // The returned DataSet holds only the merged table: one row per requested
                    // code, with the code column first and one column per alias.
                    PostData.Tables.Add(dtHandle);
                    return PostData;
                }
                return (DataSet)m_serviceReturnValue;
            }
            catch (Exception ex)
            {
                //表现层错误日志
                LogManage logManage;
                COMM.EntityClass.Log.LogEntity log;
                logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                // This logs to both the text and the database listeners. Any failure in the merge
                // gives null rather than a partial DataSet.
                log = logManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.Common.CGetService", "GetCustomQueryData",
                    COMM.EntityClass.Log.EnumLogType.EXCEPTION, COMM.EntityClass.Log.EnumLogLevel.FATAL, ex.ToString(), string.Empty, "自定义查询数据异常", string.Empty);
                logManage.Wirte(log);
                return null;
            }
        }

        /// <summary>
        /// Returns the first indicator key, in indicator-row order, that the table contains. With
        /// keys {"stkcd", "symbol"} and a table that has only symbol, the result is "symbol"; with
        /// neither column, it is defaultKey.
        /// </summary>
        private string GetTableCodeKey(DataTable dt, List<string> keyNames, string defaultKey)
        {
            foreach (string k in keyNames)
            {
                if (dt.Columns.Contains(k))
                {
                    return k;
                }
            }
            return defaultKey;
        }

        /// <summary>
        /// Values that do not parse are skipped, and -1 means none parsed, so the caller's +1 gives
        /// 0. For No values "2", "10" and "x" the result is 10.
        /// </summary>
        private int GetMaxBlockNo(DataTable dt)
        {
            int maxNo = -1;
            int n;
            foreach (DataRow row in dt.Rows)
            {
                if (int.TryParse(row["No"].ToString(), out n) && n > maxNo)
                {
                    maxNo = n;
                }
            }
            return maxNo;
        }

        /// <summary>
        /// 填充通用模板.
        /// </summary>
        private void FillCommonBoard(object o, EventArgs e)
        {
            // Reads the current code grid's table, runs CommonGridFill, and then reads
            // m_GetDataShowDataTB, so the matched count is taken only after the grid fill.
            bool bError = false;
            try
            {
                DataTable FilterTable = (DataTable)this.ucGridControl_code.DataSource;
                int countCode = FilterTable.Rows.Count;
                CommonGridFill();
                int countFilter = m_GetDataShowDataTB.Rows.Count;
                // The ratio is matched over selected codes, times 100, rounded to two places: 37
                // of 200 gives 18.5. With no selected codes the decimal division throws
                // DivideByZeroException, and the catch reports it as a fill error.
                decimal countPercent = System.Convert.ToDecimal(countFilter) / System.Convert.ToDecimal(countCode) * 100;
                string strPercent = Convert.ToDecimal(Math.Round(countPercent, 2)).ToString();
                this.labelControl_Result.Text = "选中数量：" + countCode.ToString() + " ，符合条件数：" +
                    countFilter.ToString() + " ，所占比例：" + strPercent + "%";
            }
            catch (Exception ex)
            {
                bError = true;
                //表现层错误日志
                GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage logManage = new GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                logManage.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity log = logManage.CreateErrorLog("GTA.ZENVOVEL.UI.UCClientUI.CustomQuery.CustomQueryMainUINew", "FillCommonBoard", COMM.EntityClass.Log.EnumLogType.EXCEPTION, GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.FATAL, ex.ToString(), string.Empty, "在线程中填充通用模板异常", string.Empty);
                logManage.Wirte(log);
                //写错误日志服务
                GTA.ZENVOVEL.UI.UClientUI.Log.WriteErrorLog("GTA.ZENVOVEL.UI.UCClientUI.CustomQuery.CustomQueryMainUINew", "FillCommonBoard", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.EXCEPTION,
                    GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.ERROR, ex.ToString(), string.Empty, "在线程中填充通用模板异常", string.Empty);
            }
            finally
            {
                // The finally block always closes the waiting dialog, so the ShowDialog call in
                // ShowWaitingMessage returns. The error box appears only after that, and the
                // status caption is reset last.
                this.m_WaitingUI.Close();
                if (bError)
                {
                    MessageBox.Show("填充模板异常！", Properties.Resources.MessageBoxServiceTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                SetStatusStateBarCaption();
            }
        }

        /// <summary>
        /// 保存自定义代码集
        /// </summary>
        private void SaveCusntomCode(string _customBlockName, DataSet m_Ds, ref string m_returnID)
        {
            // A name equal to the block table's own name, after trimming, is refused without
            // saving or writing the file.
            if (_customBlockName.Trim() == BlockNameInfo)
            {
                return;
            }
            // The codes come from the grid's DataView. If the DataSource is not a DataView, no
            // block is added, but the file below is still rewritten.
            DataView dataCode = this.ucGridControl_code.DataGridView.DataSource as DataView;
            if (dataCode != null)
            {
                // Tables[name] returns null for a missing table, and CreateCustomBlock then adds
                // whichever of the two tables is absent.
                if (m_Ds.Tables[BlockNameInfo] == null)
                {
                    CreateCustomBlock(ref m_Ds);
                }
                DataRow r = m_Ds.Tables[BlockNameInfo].NewRow();
                // Compute over the string column No gives the largest stored value, or DBNull when
                // the table is empty, so the first block gets id 0 and each later one gets max+1.
                // Because No holds strings, max compares them as text, so the next id is taken
                // from the numeric maximum of the stored values instead.
                object num = m_Ds.Tables[BlockNameInfo].Compute(@"max(No)", null);
                string strId = string.Empty;
                if (num == null || num.ToString() == "")
                {
                    strId = "0";
                }
                else
                {
                    strId = Convert.ToString(GetMaxBlockNo(m_Ds.Tables[BlockNameInfo]) + 1);
                }
                // Columns are set by position: No, BlockName, BlockType. The new id is also passed
                // back to the caller through m_returnID.
                r[0] = strId;
                m_returnID = strId;
                r[1] = _customBlockName;
                r[2] = ModelTypeID;
                m_Ds.Tables[BlockNameInfo].Rows.Add(r);
                // Adds one CodeTable row per row in the view, linking the block id to that row's
                // first column.
                foreach (DataRowView dr in dataCode)
                {
                    r = m_Ds.Tables["CodeTable"].NewRow();
                    r[0] = strId;
                    r[1] = dr[0];
                    m_Ds.Tables["CodeTable"].Rows.Add(r);
                }
            }
            // WriteXml rewrites the whole file with every block and code in the DataSet, not only
            // the block just added.
            m_Ds.WriteXml(CustomBlockPath);
        }

        /// <summary>
        /// 创建代码表以及块信息表
        /// </summary>
        /// <param name="m_Ds"></param>
        private void CreateCustomBlock(ref DataSet m_Ds)
        {
            // Each table is created only when absent, so calling this on a partly loaded set adds
            // just what is missing. The columns are untyped, so No and the codes are stored as
            // strings.
            if (!m_Ds.Tables.Contains(BlockNameInfo))
            {
                DataTable dt = new DataTable(BlockNameInfo);
                dt.Columns.Add("No");
                dt.Columns.Add("BlockName");
                dt.Columns.Add("BlockType");
                m_Ds.Tables.Add(dt);
            }
            if (!m_Ds.Tables.Contains("CodeTable"))
            {
                DataTable dt = new DataTable("CodeTable");
                dt.Columns.Add("No");
                dt.Columns.Add("Code");
                m_Ds.Tables.Add(dt);
            }
        }

        /// <summary>
        /// 读XML文件
        /// </summary>
        /// <returns></returns>
        private DataSet ReadCustomBlockInfo()
        {
            // ReadXml without a schema infers every column as a string, which is why block ids go
            // through the text and number handling in SaveCusntomCode.
            DataSet m_returnDs = new DataSet("CustomCodeInfo");
            if (System.IO.File.Exists(CustomBlockPath))
            {
                m_returnDs.ReadXml(CustomBlockPath);
                // An empty file gets both tables. A file holding one table other than CodeTable
                // gets an empty CodeTable added, and any other layout is returned as read.
                if (m_returnDs.Tables.Count == 0)
                {
                    CreateCustomBlock(ref m_returnDs);
                }
                else if (m_returnDs.Tables.Count == 1 && !m_returnDs.Tables.Contains("CodeTable"))
                {
                    DataTable dt = new DataTable("CodeTable");
                    dt.Columns.Add("No");
                    dt.Columns.Add("Code");
                    m_returnDs.Tables.Add(dt);
                }
            }
            else
            {
                CreateCustomBlock(ref m_returnDs);
            }
            return m_returnDs;
        }

        #region 自选指标选股
        /// <summary>
        /// 创建自选指标选股、代码表、条件表
        /// </summary>
        /// <param name="m_Ds"></param>
        private void CreateCustomProject(ref DataSet m_Ds)
        {
            // Unlike the block tables, No here is typed Int32, and every project table carries it
            // to tie its rows to one project.
            if (!m_Ds.Tables.Contains(ProjectNameInfo))
            {
                DataTable dt = new DataTable(ProjectNameInfo);
                dt.Columns.Add("No", System.Type.GetType("System.Int32"));
                dt.Columns.Add("BlockName");
                dt.Columns.Add("BlockType");
                dt.Columns.Add("ConditionExpression");
                m_Ds.Tables.Add(dt);
            }

            if (!m_Ds.Tables.Contains("ConditionTable"))
            {
                DataTable dt = null;
                // Clone copies only the indicator table's columns, not its rows. Each
                // factory-built table gets the shared No column and a fixed table name.
                dt = m_GetIndicatorsData.Clone();
                dt.TableName = "ConditionTable";
                dt.Columns.Add("No", System.Type.GetType("System.Int32"));
                m_Ds.Tables.Add(dt);
            }

            if (!m_Ds.Tables.Contains("CodeTable"))
            {
                DataTable dt = new DataTable("CodeTable");
                dt.Columns.Add("No", System.Type.GetType("System.Int32"));
                dt.Columns.Add("Code");
                dt.Columns.Add("TITLE");
                m_Ds.Tables.Add(dt);
            }

            if (!m_Ds.Tables.Contains("m_GetParameterTemp"))
            {
                DataTable dt = new DataTable();
                dt = UCCustomMakeTable.MakeParameterTemp();
                dt.TableName = "m_GetParameterTemp";
                dt.Columns.Add("No", System.Type.GetType("System.Int32"));
                m_Ds.Tables.Add(dt);
            }

            if (!m_Ds.Tables.Contains("dtSaveParameterData"))
            {
                DataTable dt = new DataTable();
                dt = UCCustomMakeTable.MaketSaveCustomParameterInfoTB();
                dt.TableName = "dtSaveParameterData";
                dt.Columns.Add("No", System.Type.GetType("System.Int32"));
                m_Ds.Tables.Add(dt);
            }

            if (!m_Ds.Tables.Contains("dtSaveByname"))
            {
                DataTable dt = new DataTable();
                dt = UCCustomMakeTable.MaketSaveCustomByNameTB();
                dt.TableName = "dtSaveByname";
                dt.Columns.Add("No", System.Type.GetType("System.Int32"));
                m_Ds.Tables.Add(dt);
            }

            if (!m_Ds.Tables.Contains("m_GetOtherKeysDefultTable"))
            {
                DataTable dt = new DataTable();
                dt = UCCustomMakeTable.MakeOtherParameter();
                dt.TableName = "m_GetOtherKeysDefultTable";
                dt.Columns.Add("No", System.Type.GetType("System.Int32"));
                m_Ds.Tables.Add(dt);
            }


        }

        /// <summary>
        /// 读取自选指标保存信息
        /// </summary>
        /// <returns></returns>
        private DataSet ReadCustomProjectInfo()
        {
            DataSet dsStore = new DataSet("CustomProjectInfo");
            if (System.IO.File.Exists(CustomProjectPath))
            {
                // ReadSchema uses the schema written in the file, so the Int32 No columns keep
                // their type. Tables are created only when the file has none; a partial set is
                // returned as read.
                dsStore.ReadXml(CustomProjectPath, XmlReadMode.ReadSchema);
                if (dsStore.Tables.Count == 0)
                {
                    CreateCustomProject(ref dsStore);
                }
            }
            else
            {
                CreateCustomProject(ref dsStore);
            }
            return dsStore;
        }
        #endregion


        /// <summary>
        /// 得到表代码字段名
        /// </summary>
        /// <returns>表的代码字段名</returns>
        private string GetMarkettypeCode(string _TBIDStr)
        {
            // Copy() gives a separate table, so setting a filter and sort here does not change the
            // view of GetCodeKeysFldNameTB. The first FldName in SHOWORDER order for this table,
            // code keyword and language is stored in the shared strCodeFldname.
            if (GetCodeKeysFldNameTB != null && GetCodeKeysFldNameTB.Rows.Count > 0)
            {
                System.Data.DataView dv = GetCodeKeysFldNameTB.Copy().DefaultView;
                dv.RowFilter = string.Format("TBID = '{0}' and KID = {1} and LANGTYPEID = {2}"
                    , _TBIDStr
                    , GTA.ZENVOVEL.UI.UClientUI.Common.CDataQueryCommon.m_CodeKeyWord
                    , GTA.ZENVOVEL.UI.UClientUI.Common.CDataQueryCommon.m_LangTypeID);
                dv.Sort = "SHOWORDER";
                if (dv != null && dv.Count > 0)
                {
                    strCodeFldname = dv[0]["FldName"].ToString();
                }
                else
                {
                    // When nothing matches, the filter text is logged and strCodeFldname keeps its
                    // previous value, which is then returned. This also happens when the key table
                    // is null or empty.
                    LogManage logManage = new LogManage();
                    logManage.m_logger.AttachTraceListen(new TextTraceListen());
                    COMM.EntityClass.Log.LogEntity log = logManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "GetDistillCondition", COMM.EntityClass.Log.EnumLogType.EXCEPTION, GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.FATAL, dv.RowFilter.ToString(), string.Empty, "找不到代码关键字", string.Empty);
                    logManage.Wirte(log);
                    //写错误日志服务
                    GTA.ZENVOVEL.UI.UClientUI.Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "GetDistillCondition", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.EXCEPTION,
                        GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.ERROR, dv.RowFilter.ToString(), string.Empty, "找不到代码关键字", string.Empty);
                }
            }
            return strCodeFldname;
        }

        /// <summary>
        /// 保存检索展现数据
        /// </summary>
        /// <param name="m_Data"></param>
        private void SaveShowDataInfo(DataTable m_Data)
        {
            // The table is cleared first, so an empty input leaves it empty. Only a gc_flag of
            // exactly "1" goes to the system-indicator path; any other value, including empty, is
            // treated as custom.
            m_GetDataShowInfoTB.Clear();
            if (m_Data.Rows.Count > 0)
            {
                for (int i = 0; i < m_Data.Rows.Count; i++)
                {
                    string m_Falg = m_Data.Rows[i]["gc_flag"].ToString();
                    if (m_Falg == "1")
                    {
                        SystemIndicaShowInfo(m_Data, i);
                    }
                    else
                    {
                        CustomIndShowInfo(m_Data, i);
                    }
                }
            }
        }

        /// <summary>
        /// 保存检索条件数据(作为条件的不需要填入字段集)
        /// </summary>
        /// <param name="m_Data"></param>
        private void SaveQueryDataInfo(DataTable m_Data)
        {
            // Rebuilds m_GetDataQueryInfoTB from scratch, with the same "1" or other gc_flag
            // dispatch as SaveShowDataInfo.
            m_GetDataQueryInfoTB.Clear();
            if (m_Data.Rows.Count > 0)
            {
                for (int i = 0; i < m_Data.Rows.Count; i++)
                {
                    string m_Falg = m_Data.Rows[i]["gc_flag"].ToString();
                    if (m_Falg == "1")
                    {
                        SystemIndicaQueryInfo(m_Data, i);
                    }
                    else
                    {
                        CustomIndicaQueryInfo(m_Data, i);
                    }
                }
            }
        }

        /// <summary>
        /// 添加系统指标保存检索条件查询
        /// </summary>
        private void SystemIndicaQueryInfo(DataTable m_GetIndicatorsData1, int d)
        {
            DataRow r = m_GetDataQueryInfoTB.NewRow();
            // GetCodeKeysFldName runs before every code-key lookup. GetMarkettypeCode then gives
            // the code field name for this indicator's table, and that name also sets
            // strCodeFldname.
            GetCodeKeysFldName();
            string indeisttytype = GetMarkettypeCode(m_GetIndicatorsData1.Rows[d]["gc_tbid"].ToString());
            r["gc_id"] = m_GetIndicatorsData1.Rows[d]["gc_id"].ToString();
            string fldname = m_GetIndicatorsData1.Rows[d]["gc_fldname"].ToString();
            r["gc_fldname"] = fldname;

            // The alias is field name, underscore, then the id without "#". Brackets are stripped
            // only when a "]" is present: "[Close]" with id "#12" gives "Close_12", while a lone
            // "[" stays.
            string aliasname = fldname + "_" + m_GetIndicatorsData1.Rows[d]["gc_id"].ToString().Replace("#", "");
            if (aliasname.Replace("]", "") == aliasname)
            {
                r["gc_aliasname"] = aliasname;
            }
            else
            {
                r["gc_aliasname"] = aliasname.Replace("]", "").Replace("[", "");
            }
            r["gc_tbname"] = m_GetIndicatorsData1.Rows[d]["gc_tbname"].ToString().Trim();
            r["gc_ParaExp"] = GetParaValueExpession(m_GetIndicatorsData1.Rows[d]["gc_id"].ToString(), null, m_GetIndicatorsData1.Rows[d]["gc_dbname"].ToString(), indeisttytype);
            r["gc_showorder"] = 0;
            r["gc_flag"] = m_GetIndicatorsData1.Rows[d]["gc_flag"].ToString();
            r["gc_QueryType"] = 0;
            // The parameter rows for this indicator and the current model type adjust the row in
            // order, so a later matching row overrides an earlier one. TradeDay 1, 2 or 7 sets
            // gc_QueryType and clears the parameter expression.
            DataRow[] drarr = m_GetParameterTemp.Select("gc_id='" + m_GetIndicatorsData1.Rows[d]["gc_id"].ToString() +
                "' and gc_ModeType='" + m_ModelTypeID + "'");
            r["gc_keystatestr"] = "";
            for (int i = 0; i < drarr.Length; i++)
            {
                if (drarr[i]["gc_ParamType"].ToString() == "4")
                {
                    r["gc_keystatestr"] = drarr[i]["gc_FldParam"].ToString();
                }
                if (drarr[i]["gc_TradeDay"].ToString() == "1" || drarr[i]["gc_TradeDay"].ToString() == "2" || drarr[i]["gc_TradeDay"].ToString() == "7")
                {
                    r["gc_QueryType"] = drarr[i]["gc_TradeDay"].ToString();
                    r["gc_ParaExp"] = string.Empty;
                }
                if (drarr[i]["gc_TradeDay"].ToString() == "8")
                {
                    r["gc_keystatestr"] = drarr[i]["gc_FldParam"].ToString();
                }
            }
            // gc_codekeyname and gc_aliasname are the column names that HandleResultDs reads from
            // its indicator rows to key and name the merged columns.
            r["gc_codekeyname"] = indeisttytype;
            m_GetDataQueryInfoTB.Rows.Add(r);
        }

        /// <summary>
        /// 添加自定义指标保存检索条件查询
        /// </summary>
        private void CustomIndicaQueryInfo(DataTable m_GetIndicatorsData1, int d)
        {
            // Copies this guid's rows from dtByName into dtSaveByname, skipping any byname already
            // saved for the guid, so repeated calls add no duplicates.
            string guid = m_GetIndicatorsData1.Rows[d]["gc_guid"].ToString();
            if (dtByName.Columns.Count > 0)
            {
                DataRow[] rowArr = dtByName.Select("Guid='" + guid + "'");
                for (int i = 0; i < rowArr.Length; i++)
                {
                    DataRow r = dtSaveByname.NewRow();
                    r.ItemArray = rowArr[i].ItemArray;
                    DataRow[] row = dtSaveByname.Select("byname='" + rowArr[i]["byname"].ToString() + "' and Guid='" + guid + "'");
                    if (row.Length == 0)
                    {
                        dtSaveByname.Rows.Add(r);
                    }
                }
            }

            // Each saved byname row of this guid gives one query row, and its position in the list
            // becomes gc_showorder.
            DataRow[] drByname = dtSaveByname.Select("Guid='" + guid + "'");
            for (int j = 0; j < drByname.Length; j++)
            {
                GetCodeKeysFldName();
                string indeisttytype = GetMarkettypeCode(drByname[j]["TBID"].ToString());
                DataRow r = m_GetDataQueryInfoTB.NewRow();
                r["gc_id"] = m_GetIndicatorsData1.Rows[d]["gc_id"].ToString();
                r["gc_fldname"] = drByname[j]["FLDNAME"].ToString().Trim();

                // The byname, with "#" removed, becomes the alias prefix and the key for the
                // parameter lookups below. The bracket handling is the same as for system
                // indicators.
                string byname = drByname[j]["BYNAME"].ToString().Replace("#", "");
                string aliasname = byname + "_" + m_GetIndicatorsData1.Rows[d]["gc_id"].ToString().Replace("#", "");
                if (aliasname.Replace("]", "") == aliasname)
                {
                    r["gc_aliasname"] = aliasname;
                }
                else
                {
                    r["gc_aliasname"] = aliasname.Replace("]", "").Replace("[", "");
                }

                r["gc_tbname"] = drByname[j]["TBNAME"].ToString().Trim();
                r["gc_ParaExp"] = GetParaValueExpession(m_GetIndicatorsData1.Rows[d]["gc_id"].ToString(), byname, drByname[j]["dbname"].ToString(), indeisttytype);
                r["gc_showorder"] = j;
                r["gc_flag"] = m_GetIndicatorsData1.Rows[d]["gc_flag"].ToString();

                if (dtParameterData.Columns.Count > 0)
                {
                    // Parameter rows are matched by byname only. They are added to
                    // dtSaveParameterData unless a row with the same byname, guid and KEYTYPE is
                    // already saved.
                    DataRow[] drParaInfo = dtParameterData.Select("byname='" + byname + "'");
                    for (int k = 0; k < drParaInfo.Length; k++)
                    {
                        DataRow row = dtSaveParameterData.NewRow();
                        row.ItemArray = drParaInfo[k].ItemArray;
                        DataRow[] rowArr = dtSaveParameterData.Select("byname='" + drParaInfo[k]["byname"].ToString() + "' and Guid='" + guid + "' and KEYTYPE='" + drParaInfo[k]["KEYTYPE"].ToString() + "'");
                        if (rowArr.Length == 0)
                        {
                            dtSaveParameterData.Rows.Add(row);
                        }
                    }
                }

                // This lookup also uses byname only, so rows saved under another guid with the
                // same byname count too. The last KEYTYPE 4 row's title wins.
                DataRow[] TstatesDrTemp = dtSaveParameterData.Select("byname='" + byname + "'");
                r["gc_keystatestr"] = "";
                for (int j1 = 0; j1 < TstatesDrTemp.Length; j1++)
                {
                    if ((TstatesDrTemp[j1]["KEYTYPE"].ToString() == "4"))
                    {
                        r["gc_keystatestr"] = (TstatesDrTemp[j1]["title"].ToString());
                    }
                }

                // strCodeFldname was set by the GetMarkettypeCode call above, so it holds the same
                // value as indeisttytype unless that lookup found nothing.
                r["gc_codekeyname"] = strCodeFldname;

                r["gc_QueryType"] = 0;
                // Unlike the system path, the rows are also filtered by byname, and no ParamType
                // check is made. TradeDay 8 replaces the state string set from KEYTYPE 4 above.
                DataRow[] drarr = m_GetParameterTemp.Select("gc_id='" + m_GetIndicatorsData1.Rows[d]["gc_id"].ToString() +
                    "' and gc_byname='" + byname + "' and gc_ModeType='" + m_ModelTypeID + "'");
                if (drarr.Length > 0)
                {
                    for (int dd = 0; dd < drarr.Length; dd++)
                    {
                        if (drarr[dd]["gc_TradeDay"].ToString() == "1" || drarr[dd]["gc_TradeDay"].ToString() == "2" || drarr[dd]["gc_TradeDay"].ToString() == "7")
                        {
                            r["gc_QueryType"] = drarr[dd]["gc_TradeDay"].ToString();
                            r["gc_ParaExp"] = string.Empty;
                        }
                        if (drarr[dd]["gc_TradeDay"].ToString() == "8")
                        {
                            r["gc_keystatestr"] = drarr[dd]["gc_FldParam"].ToString();
                        }
                    }
                }
                m_GetDataQueryInfoTB.Rows.Add(r);
            }
        }
    }
}
