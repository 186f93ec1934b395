/*
 * Static helpers for the custom query screens: they export and import lists of codes, turn user
 * choices into SQL condition text, build and mark tree nodes for the database catalog, split
 * tables into batches and keep a synchronisation date in an XML file. Most lookups call
 * CGetService, take the first returned table and filter it with DataView.RowFilter by
 * CDataQueryCommon.m_LangTypeID. Many methods log empty data or errors to both LogManage and Log
 * rather than throw. Importing from Excel or text ends in CombinationCodeList, which stores the
 * found and not found codes in the static AvailabilityStr and InvalidationStr, so callers read
 * those properties after an import call. All state here is static and shared by every caller, so a
 * later import that finds codes replaces the results of an earlier one.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using System.Text;
using System.Xml;

using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;

using GTA.ZENVOVEL.SERVICE.RalleMex;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.COMM.CommonClass.EnumClass;
using GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService;
namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery
{
    /// <summary>
    /// 工具类
    /// </summary>
    public class CCommonMethod
    {
        #region 变量
        /// <summary>
        /// 存放查询条件类
        /// </summary>
        private static ArrayList m_ConditionTableList = new ArrayList();

        /// <summary>
        /// 可用状态 
        /// </summary>
        static string m_AvailabilityStr = string.Empty;

        /// <summary>
        /// 失效状态
        /// </summary>
        static string m_InvalidationStr = string.Empty;

        /// <summary>
        /// 筛选字段表
        /// </summary>
        static DataTable m_FILTERFIELDTABLE = new DataTable();

        /// <summary>
        /// 筛选代码表
        /// </summary>
        static DataTable m_FILTERCODETABLE = new DataTable();
        #endregion

        #region SavedCodesCommon(保存代码公共方法)
        /// <summary>
        /// 保存代码公共方法
        /// </summary>
        /// <param name="_DV">要保存代码对应的数据视图</param>
        /// <param name="_ModelTypeID">模块类型ID</param>
        /// <param name="_fileName">保存代码的文件路径名称</param>
        public static bool SavedCodesCommon(DataView _DV, int _ModelTypeID, string _fileName)
        {
            // Returns false without creating or touching the file when the view is null or has no
            // rows; otherwise the file is written from scratch.
            DataView m_SearchDataView = _DV;
            if (m_SearchDataView != null && m_SearchDataView.Count > 0)
            {
                // Append is false, so an existing file is replaced; Unicode matches the encoding
                // ImportCodesFromTXT reads back.
                TextWriter txtWriter = new StreamWriter(_fileName, false, Encoding.Unicode);
                // The header line comes first; ImportCodesFromTXT reads and drops the first line
                // before it collects codes.
                txtWriter.WriteLine(Properties.Resources.HeadOfFile);
                for (int i = 0; i < m_SearchDataView.Count; i++)
                {
                    // Each row becomes CODE, twenty spaces, then TITLE, e.g. "A01" and "Name" give
                    // "A01                    Name"; the text importer keeps only what stands
                    // before the first space, so CODE survives a round trip.
                    string strOut = string.Format("{0}                    {1}", 
                        m_SearchDataView[i]["CODE"].ToString(),
                        m_SearchDataView[i]["TITLE"].ToString());
                    txtWriter.WriteLine(strOut);
                }
                // Closing flushes the buffered text to disk before true is returned.
                txtWriter.Close();
                return true;
            }
            return false;
        }
        #endregion

        #region ShowSaveFileDialog(得到文件保存路径公共方法)
        /// <summary>
        /// 得到文件保存路径公共方法
        /// </summary>
        /// <param name="title">窗体标题</param>
        /// <param name="filter">文件类型过滤器</param>
        public static string ShowSaveFileDialog(string title, string filter)
        {
            // The dialog gets a default file name built from the product name below.
            SaveFileDialog sfd = new SaveFileDialog();

            //获得导出文件默认名
            string m_AppName = Application.ProductName;
            // Keeps the text after the last dot of the product name, so "Abc.Client" gives
            // "Client"; with no dot LastIndexOf returns -1, the index becomes 0 and the whole name
            // is kept.
            int m_LastIndex = m_AppName.LastIndexOf(".") + 1;
            if (m_LastIndex > 0)
            {
                m_AppName = m_AppName.Substring(m_LastIndex, m_AppName.Length - m_LastIndex);
            }
            //弹出保存文本窗体
            sfd.Title = Properties.Resources.ExportTo + title;
            // The default name is the shortened product name, a dash and the CodeFile resource
            // text.
            sfd.FileName = string.Format("{0}-{1}", m_AppName, Properties.Resources.CodeFile);
                sfd.Filter = filter;
            // Only an OK result yields a path; a cancelled or closed dialog returns an empty
            // string, which callers must test before writing.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                //返回路径
                return sfd.FileName;
            }
            return "";
        }
        #endregion

        #region ConditionTableList(存放查询条件列表)
        /// <summary>
        /// 存放查询条件列表
        /// </summary>
        public static ArrayList ConditionTableList
        {
            // One ArrayList is shared by every caller of the class; the setter swaps the whole
            // list, not its items.
            get { return CCommonMethod.m_ConditionTableList; }
            set { CCommonMethod.m_ConditionTableList = value; }
        }
        #endregion

        #region GetSqlValue(获取Sql值)
        /// <summary>
        /// 获取Sql值
        /// </summary>
        /// <param name="value">值 例如:'20040401,20040730'</param>
        /// <param name="field">字段名</param>
        public static string GetSqlValue(string value, string field)
        {
            // Both halves are read, so value must contain a comma splitting a start part from an
            // end part; any text after a second comma is ignored.
            string[] nValue = value.Split(',');

            // Only an end part gives an upper bound, e.g. ",20040730" with field BUSINESSTIME
            // yields BUSINESSTIME<='20040730'. Single quotes inside each part are doubled before
            // the part is wrapped in quotes.
            if (nValue[0] == string.Empty && nValue[1] != string.Empty)
            {
                return field + "<='" + nValue[1].Replace("'", "''") + "'";
            }
            else if (nValue[0] != string.Empty && nValue[1] != string.Empty)
            {
                // Both parts give a closed range joined by two spaces and "and":
                // "20040401,20040730" yields BUSINESSTIME>='20040401'  and
                // BUSINESSTIME<='20040730'.
                return field + ">='" + nValue[0].Replace("'", "''") + "'" + "  and " + field + "<='" + nValue[1].Replace("'", "''") + "'";
            }
            else if (nValue[0] != string.Empty && nValue[1] == string.Empty)
            {
                // Only a start part gives a lower bound, e.g. "20040401," yields
                // BUSINESSTIME>='20040401'.
                return field + ">='" + nValue[0].Replace("'", "''") + "'";
            }
            // When both parts are empty the input is returned unchanged, so "," comes back as ",".
            return value;
        }
        #endregion

        #region GetSqlCode(获取Sql条件符)
        /// <summary>
        /// 获取Sql条件符
        /// </summary>
        /// <param name="conditioncode">条件名称串 " (=;>;<)"</param>
        public static string GetSqlCode(string conditioncode)
        {
            // The label is compared with the resource strings in order and the first match wins;
            // an unmatched label and the DateSelect label both give an empty string.
            string code = string.Empty;
            if (conditioncode == Properties.Resources.DateSelect)
            {
                code = string.Empty;
            }
            else if (conditioncode == Properties.Resources.ContainsCharacterString)
            {
                // like and not like carry their own surrounding spaces, so the caller can place
                // them straight between field and value.
                code = " like ";
            }
            else if (conditioncode == Properties.Resources.NoCharacterString)
            {
                code = " not like ";
            }
            else if (conditioncode == Properties.Resources.Equal)
            {
                code = "=";
            }
            else if (conditioncode == Properties.Resources.UnEqualTo)
            {
                code = "<>";
            }
            else if (conditioncode == Properties.Resources.Larger)
            {
                code = ">";
            }
            else if (conditioncode == Properties.Resources.LargerAndEqual)
            {
                code = ">=";
            }
            else if (conditioncode == Properties.Resources.LessAndEqual)
            {
                code = "<=";
            }
            else if (conditioncode == Properties.Resources.LessThan)
            {
                code = "<";
            }
            else if (conditioncode == CDataQueryCommon.M_EQUALNULL)
            {
                // IS and IS NOT carry no surrounding spaces, unlike like, so the caller has to
                // supply the spacing around them.
                code = "IS";
            }
            else if (conditioncode == CDataQueryCommon.M_EQUALNOTNULL)
            {
                code = "IS NOT";
            }
            return code;
        }
        #endregion

        #region GetDataBaseInformation(获得用户可访问的数据库信息)
        /// <summary>
        /// 获得用户可访问的数据库信息
        /// </summary>
        public static DataTable GetDataBaseInformation()
        {
            // Starts as an empty table with no columns, so callers such as GetPopedomCondition get
            // zero rows instead of null when the service gives nothing.
            DataTable m_DT = new DataTable () ;
            
            // The current user's login information comes from the UserDataConfig singleton and is
            // passed to the service call.
            UserDataConfig m_DataConfig = UserDataConfig.Instance;
            ZENVOVEL.SERVICE.RalleMex.UserLoginService.Customer m_UserInfo = m_DataConfig.UserInfo;
            DataSet m_DS = new CGetService().GetUserDataBase(m_UserInfo);

            // Only the first table of the returned DataSet is used.
            if (m_DS != null && m_DS.Tables.Count > 0)
            {
                m_DT = m_DS.Tables[0]; 
            }
            else
            {
                // Missing data is logged twice, once through LogManage with a text trace listener
                // and once through the service Log, and the empty table is then returned.
                LogManage m_LogManage = new LogManage();
                m_LogManage.m_logger.AttachTraceListen(new TextTraceListen());
                ZENVOVEL.COMM.EntityClass.Log.LogEntity m_LogEntity = m_LogManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CCommonMethod", "GetDataBaseInformation", ZENVOVEL.COMM.EntityClass.Log.EnumLogType.BusiLog, ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.L2Normal, "获取当前用户所拥有权限的库数据为空", string.Empty, "获取当前用户所拥有权限的库数据为空", string.Empty);
                m_LogManage.Wirte(m_LogEntity);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CCommonMethod", "GetDataBaseInformation", ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.BusiLog, ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.L2Normal, "获取当前用户所拥有权限的库数据为空", string.Empty, "获取当前用户所拥有权限的库数据为空", string.Empty);
            }
            return m_DT;
        }
        #endregion

        #region SignNode(标志树结构的库不可用)
        /// <summary>
        /// 标志树结构的库不可用
        /// </summary>
        /// <param name="node">树的子节点</param>
        public static void SignNode(TreeNode node)
        {
            //定义节点为红色
            node.BackColor = System.Drawing.Color.Red;
            // Climbing ends at a node with no parent.
            if (node.Parent != null)
            {
                // Each parent's Tag must be a DataRowView with a Pid column; any other Tag makes
                // this cast throw.
                DataRowView rowView = (DataRowView)node.Parent.Tag;
                //说明父节点不是库节点
                if (Convert.ToInt32(rowView["Pid"]) != CDataQueryCommon.m_PID)
                {
                    // Recursion colours the parent and repeats upward; it stops when the parent's
                    // Pid equals CDataQueryCommon.m_PID, and that parent is left uncoloured.
                    SignNode(node.Parent);
                }
            }
        }
        #endregion

        #region GetPopedomCondition(重新组合Sql条件)
        /// <summary>
        /// 重新组合Sql条件
        /// </summary>
        /// <param name="_DBNAME">库名</param>
        public static string GetPopedomCondition(string _DBNAME)
        {
            // Each call asks the service again for the user's databases.
            DataTable m_DataBaseTable = GetDataBaseInformation();
            string m_StartDate = string.Empty;
            string m_EndDate = string.Empty;
            string m_PopedomCondition = string.Empty;
            if (m_DataBaseTable.Rows.Count > 0)
            {
                // The loop does not stop at a match, so when several rows share the name the last
                // one sets the dates.
                for (int i = 0; i < m_DataBaseTable.Rows.Count; i++)
                {
                    if (m_DataBaseTable.Rows[i]["DBNAME"].ToString() == _DBNAME)
                    {
                        // BTIME and ETIME of the matching row must parse as dates; an empty or
                        // unparsable value makes Convert.ToDateTime throw out of this method.
                        DateTime StartDate = Convert.ToDateTime(m_DataBaseTable.Rows[i]["BTIME"].ToString());
                        // Only the date part is kept, in yyyy-MM-dd form.
                        m_StartDate = StartDate.ToString("yyyy-MM-dd");
                        DateTime EndDate = Convert.ToDateTime(m_DataBaseTable.Rows[i]["ETIME"].ToString());
                        m_EndDate = EndDate.ToString("yyyy-MM-dd");
                    }
                }
                if (m_StartDate != null && m_EndDate != null && m_StartDate != string.Empty && m_EndDate != string.Empty)
                {
                    // The fragment starts with " and " so it can be appended to an existing WHERE
                    // clause, e.g. " and (BUSINESSTIME BETWEEN '2004-04-01' and '2004-07-30') ";
                    // without a matching row the result is empty and no date limit is added.
                    m_PopedomCondition = string.Format(" and (BUSINESSTIME BETWEEN '{0}' and '{1}') ", m_StartDate, m_EndDate);
                }
            }
            return m_PopedomCondition;
        }
        #endregion

        #region ExistDataBase(判断当前库是非已在集合中)
        /// <summary>
        /// 判断当前库是非已在集合中
        /// </summary>
        /// <param name="_DT">集合</param>
        /// <returns>返回值：true(集合中存在)/false(集合中不存在)</returns>
        public static bool ExistDataBase(DataTable _DT,string _DBID)
        {
            try
            {   
                DataSet m_DS = new DataSet();
                // The full library list is fetched on every call; CreateTreeNode calls this once
                // for each node whose concept is found.
                m_DS = new CGetService().GetTSM_DBS();
                if (m_DS != null && m_DS.Tables.Count > 0)
                {
                    DataView m_SearchDataView = new DataView(m_DS.Tables[0]);
                    if (m_SearchDataView != null && m_SearchDataView.Count > 0)
                    {
                        // Picks the library row for this DBID in the current language; only the
                        // first match's DBNAME is compared below.
                        m_SearchDataView.RowFilter = string.Format("lANGTYPEID = '{0}' and DBID = '{1}'",
                            CDataQueryCommon.m_LangTypeID,
                            _DBID);
                        if (m_SearchDataView.Count > 0 && _DT.Rows.Count > 0)
                        {
                            // True as soon as any row of _DT has that DBNAME; no match, an empty
                            // _DT or no library row gives false.
                            for (int i = 0; i < _DT.Rows.Count; i++)
                            {
                                if (_DT.Rows[i]["DBNAME"].ToString() == m_SearchDataView[0]["DBNAME"].ToString())
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Empty service data is logged and falls through to false.
                    LogManage m_LogManage = new LogManage();
                    m_LogManage.m_logger.AttachTraceListen(new TextTraceListen());
                    ZENVOVEL.COMM.EntityClass.Log.LogEntity m_LogEntity = m_LogManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CCommonMethod", "ExistDataBase", ZENVOVEL.COMM.EntityClass.Log.EnumLogType.BusiLog, ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.L2Normal, "库数据获取为空", string.Empty, "库数据获取为空", string.Empty);
                    m_LogManage.Wirte(m_LogEntity);
                    Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CCommonMethod", "ExistDataBase", ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.BusiLog, ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.L2Normal, "库数据获取为空", string.Empty, "库数据获取为空", string.Empty);
                }
                return false;
            }
            catch (Exception ex)
            {
                // Any exception, for example _DT lacking a DBNAME column, is logged and reported
                // as false, so to the caller a failure looks the same as not found.
                LogManage m_LogManage = new LogManage();
                m_LogManage.m_logger.AttachTraceListen(new TextTraceListen());
                ZENVOVEL.COMM.EntityClass.Log.LogEntity m_LogEntity = m_LogManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CCommonMethod", "ExistDataBase", ZENVOVEL.COMM.EntityClass.Log.EnumLogType.BusiLog, ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.L2Normal, ex.ToString(), string.Empty, "判断用户是否拥有当前库的权限异常", string.Empty);
                m_LogManage.Wirte(m_LogEntity);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CCommonMethod", "ExistDataBase", ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.BusiLog, ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.L2Normal, ex.ToString(), string.Empty, "判断用户是否拥有当前库的权限异常", string.Empty);
                return false;
            }
        }
        #endregion

        #region AvailabilityStr(可用代码)
        /// <summary>
        /// 可用代码
        /// </summary>
        public static string AvailabilityStr
        {
            // Holds the codes found by the last import that found any, as quoted, comma separated
            // text such as 'A01','B02' with inner quotes doubled, ready for an SQL IN list.
            get { return CCommonMethod.m_AvailabilityStr; }
            set { CCommonMethod.m_AvailabilityStr = value; }
        }
        #endregion

        #region InvalidationStr(失效代码)
        /// <summary>
        /// 失效代码
        /// </summary>
        public static string InvalidationStr
        {
            // Holds the imported codes not found in the reference data, in the same quoted, comma
            // separated form; it is empty when every code was found.
            get { return CCommonMethod.m_InvalidationStr; }
            set { CCommonMethod.m_InvalidationStr = value; }
        }
        #endregion

        #region GetExcelFirstTableName(获取EXCEL中第一个工作表的名字)
        /// <summary>
        /// 获取EXCEL中第一个工作表的名字
        /// </summary>
        /// <param name="excelFileName">文件的完全路径</param>
        /// <returns>返回EXCEL中第一个工作表的名字(如果返回值为null说明打开文件或读取文件失败)</returns>
        private static string GetExcelFirstTableName(string excelFileName)
        {
            // Stays null when the file is missing or cannot be read; ImportCodesFromExcel treats
            // null and empty as failure.
            string firstTableName = null;

            if (File.Exists(excelFileName))
            {
                // The Jet 4.0 provider with Excel 8.0 opens the workbook as a database whose
                // sheets are tables; the using block disposes the connection even when reading
                // fails.
                using (System.Data.OleDb.OleDbConnection ole = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Extended Properties=\"Excel 8.0\";Data Source=" + excelFileName))
                {
                    try
                    {
                        ole.Open();
                        // The Tables schema rowset lists the workbook's tables; column 2 is
                        // TABLE_NAME, and the first row returned, in the provider's order, gives
                        // the name.
                        DataTable dt = ole.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, null);
                        // A workbook with no tables makes Rows[0] throw, which lands in the catch
                        // and leaves the result null.
                        firstTableName = dt.Rows[0][2].ToString().Trim();
                        ole.Close();
                    }
                    catch (Exception)
                    {
                        // The user sees a message box; the exception itself is not logged here.
                        MessageBoxService.ShowMessageBox(Properties.Resources.ReadExcelWrong);
                    }
                }
            }
            return firstTableName;
        }
        #endregion

        #region 导入代码

        #region ImportCodesFromExcel(EXCEL中导入代码公共方法)
        /// <summary>
        /// EXCEL中导入代码公共方法
        /// </summary>
        /// <param name="m_fileName">EXCEL文件路径</param>
        public static void ImportCodesFromExcel(string m_fileName)
        {
            // Created before the try because both the early return and the catch write to it.
            LogManage m_LogManage = new LogManage();
            m_LogManage.m_logger.AttachTraceListen(new TextTraceListen());
            try
            {
                // The method logs and returns when this name is null or empty.
                string strSelectTableName = GetExcelFirstTableName(m_fileName);
                if (strSelectTableName == null ||strSelectTableName==string.Empty)
                {
                    ZENVOVEL.COMM.EntityClass.Log.LogEntity m_LogEntity = m_LogManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CCommonMethod", "ImportCodesFromExcel", ZENVOVEL.COMM.EntityClass.Log.EnumLogType.BusiLog, ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.L2Normal, "获取EXCEL工作表名为null", string.Empty, "获取EXCEL工作表名为null", string.Empty);
                    m_LogManage.Wirte(m_LogEntity);
                    Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CCommonMethod", "ImportCodesFromExcel", ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.BusiLog, ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.L2Normal, "获取EXCEL工作表名为null", string.Empty, "获取EXCEL工作表名为null", string.Empty);
                    return;
                }

                // Fill opens and closes this connection by itself.
                System.Data.OleDb.OleDbConnection excelConnection = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Extended Properties=\"Excel 8.0\";Data Source=" + m_fileName);
                // Brackets around the sheet name allow names with spaces or a trailing $ in the
                // query.
                System.Data.OleDb.OleDbDataAdapter adapter = new System.Data.OleDb.OleDbDataAdapter(string.Format("select * from [{0}]", strSelectTableName), excelConnection);
                DataSet m_DS = new DataSet();
                adapter.Fill(m_DS);
                DataView m_FillDataView = new DataView(m_DS.Tables[0]);
                if (m_FillDataView != null)
                {
                    StringBuilder m_AvailabilityCodeList = new StringBuilder();
                    StringBuilder m_InvalidationList = new StringBuilder();
                    string m_Splicingsymbol = @",";
                    for (int i = 0; i < m_FillDataView.Count; i++)
                    {
                        // A fresh copy of the reference table is made for every spreadsheet row,
                        // so filtering never changes CDataQueryCommon.HavingDataView itself; the
                        // cost grows with sheet rows times reference rows.
                        DataTable table = CDataQueryCommon.HavingDataView.Table.Copy();
                        DataView m_DataView = table.DefaultView;
                        m_DataView.RowFilter = string.Format(" LANGTYPEID='{0}'",
                            CDataQueryCommon.m_LangTypeID);
                        DataView m_AvailabilityDataView = m_DataView;
                        // Codes are only sorted when the reference view has rows and the sheet has
                        // a column named by the Code resource; without that column nothing is
                        // collected and the stored lists stay as they were.
                        if (m_AvailabilityDataView != null && m_AvailabilityDataView.Count > 0 &&
                            m_FillDataView.Table.Columns.Contains(Properties.Resources.Code))
                        {
                            // The cell value is matched untrimmed with quotes doubled, while the
                            // stored copy below is trimmed, so a value with surrounding spaces can
                            // miss the match and then be listed trimmed as not found.
                            m_AvailabilityDataView.RowFilter = string.Format(" CODE = '{0}'",
                                m_FillDataView[i][Properties.Resources.Code].ToString().Replace("'", "''"));
                            if (m_AvailabilityDataView.Count > 0)
                            {
                                // Found codes are appended trimmed, quotes doubled, each followed
                                // by a comma, e.g. 'A01',
                                m_AvailabilityCodeList.Append(string.Format("'{0}'{1}",
                                    m_FillDataView[i][Properties.Resources.Code].ToString().Trim().Replace("'", "''"),
                                    m_Splicingsymbol));
                            }
                            else
                            {
                                // Blank cells are skipped so they never appear as not found codes.
                                string strCode = m_FillDataView[i][Properties.Resources.Code].ToString().Trim();
                                if (strCode != null && strCode != string.Empty)
                                {
                                    m_InvalidationList.Append(string.Format("'{0}'{1}",
                                        strCode.Replace("'", "''"),
                                        m_Splicingsymbol));
                                }
                            }
                        }
                    }
                    // Results are stored only when at least one code was found; a sheet of only
                    // unknown codes leaves AvailabilityStr and InvalidationStr unchanged.
                    if (m_AvailabilityCodeList.ToString() != "")
                    {
                        CombinationCodeList(m_AvailabilityCodeList.ToString(),
                        m_InvalidationList.ToString());
                    }
                }
                
            }
            catch(Exception ex)
            {
                // Any failure while reading or filtering is logged and swallowed; the caller sees
                // only unchanged static strings.
                ZENVOVEL.COMM.EntityClass.Log.LogEntity m_LogEntity = m_LogManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CCommonMethod", "ImportCodesFromExcel", ZENVOVEL.COMM.EntityClass.Log.EnumLogType.BusiLog, ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.L2Normal, ex.ToString(), string.Empty, "从EXCEL中导入代码异常", string.Empty);
                m_LogManage.Wirte(m_LogEntity);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CCommonMethod", "ImportCodesFromExcel", ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.BusiLog, ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.L2Normal, ex.ToString(), string.Empty, "从EXCEL中导入代码异常", string.Empty);
            }
        }
        #endregion

        #region ImportCodesFromTXT(文本中导入代码公共方法)
        /// <summary>
        /// 文本中导入代码公共方法
        /// </summary>
        /// <param name="m_fileName">文本路径</param>
        public static void ImportCodesFromTXT(string m_fileName)
        {
            try
            {
                
                // Unicode matches the encoding SavedCodesCommon writes.
                StreamReader srReader = new StreamReader(m_fileName, Encoding.Unicode);
                string strread = string.Empty;
                // The first line is read and dropped as the header that SavedCodesCommon writes.
                strread = srReader.ReadLine();

                //定义存储字符串
                DataTable m_FillDataTable = new DataTable();
                m_FillDataTable = NewDataTable();
                StringBuilder m_AvailabilityCodeList = new StringBuilder();
                StringBuilder m_InvalidationList = new StringBuilder();
                string strAppend = @",";

                //定义文件数据表
                DataTable m_FillDT = new DataTable();
                // Collects every code read from the file, found or not, so the not found ones can
                // be picked out later.
                m_FillDT.Columns.Add("CODE",Type.GetType("System.String"));

                // count forces one pass through the loop even when the header read returned null
                // or an empty string.
                int count = 0;
                // Reading stops at end of file or at the first completely empty line; a line of
                // only spaces does not stop it.
                while ((strread != null && strread != string.Empty )|| count == 0)
                {
                    strread = string.Empty;
                    strread = srReader.ReadLine();
                    count = 1;
                    if (strread != null)
                    {
                        strread.Trim();
                        int indexSpace = -1;
                        // The position of the first space decides how the code is cut out.
                        indexSpace = strread.IndexOf(' ');
                        // A space after the first character means the code is the text before it,
                        // e.g. "A01                    Title" gives "A01".
                        if (indexSpace > 0)
                        {
                            string stradd = strread.Substring(0, strread.IndexOf(' '));
                            //保存空格前面的值
                            string strargumentName = stradd.Trim();

                            DataRow m_NewRow = m_FillDT.NewRow();
                            m_NewRow["CODE"] = strargumentName;
                            m_FillDT.Rows.Add(m_NewRow);

                            m_AvailabilityCodeList.Append(string.Format("'{0}'{1}",
                                strargumentName.Replace("'", "''"),
                                strAppend));
                        }
                        else
                        {
                            // A line with no space, or one starting with a space, is taken whole
                            // after trimming; lines of only spaces trim to empty and are skipped.
                            if (strread.Trim() != null && strread.Trim() != string.Empty)
                            {
                                DataRow m_NewRow = m_FillDT.NewRow();
                                m_NewRow["CODE"] = strread.Trim();
                                m_FillDT.Rows.Add(m_NewRow);

                                m_AvailabilityCodeList.Append(string.Format("'{0}'{1}",
                                    strread.Trim().Replace("'", "''"),
                                    strAppend));
                            }
                        }
                    }
                }
                
                count = 0;
                //关闭文本文件
                srReader.Close();

                //循环代码是否存在
                if (m_AvailabilityCodeList.ToString() != "")
                {
                    //包含此代码的个数
                    int AvailabilityLastIndex = m_AvailabilityCodeList.ToString().LastIndexOf(",");
                    string AvailabilityStr = string.Empty;
                    // Cuts the trailing comma to form a valid IN list: "'A01','B02'," becomes
                    // "'A01','B02'".
                    if (AvailabilityLastIndex > 0)
                    {
                        AvailabilityStr = m_AvailabilityCodeList.ToString().Substring(0,m_AvailabilityCodeList.ToString().LastIndexOf(","));
                    }

                    //执行查询
                    DataTable table = CDataQueryCommon.HavingDataView.Table.Copy();
                    DataView m_DataView = table.DefaultView;
                    // One filter finds every listed code in the current language at once; working
                    // on a copy keeps the shared HavingDataView untouched.
                    m_DataView.RowFilter = string.Format(" LANGTYPEID='{0}' and CODE in ({1})", 
                        CDataQueryCommon.m_LangTypeID,
                        AvailabilityStr);
                    // The list is rebuilt from the reference rows, so only codes that exist
                    // remain, again each followed by a comma.
                    m_AvailabilityCodeList = new StringBuilder();
                    for (int i = 0; i < m_DataView.Count; i++)
                    {
                        //获得循环后的代码
                        m_AvailabilityCodeList.Append(string.Format("'{0}',",
                            m_DataView[i]["CODE"].ToString().Replace("'", "''")));

                    }

                    // With no code found nothing is stored and the earlier static values remain.
                    if (m_AvailabilityCodeList.ToString() != "")
                    {
                        DataView m_NewDataView = m_FillDT.DefaultView;
                        // File codes missing from the found list form the not found list; a code
                        // listed twice in the file appears twice here.
                        m_NewDataView.RowFilter = string.Format("CODE not in ({0})", 
                            m_AvailabilityCodeList.ToString());
                        for (int i = 0; i < m_NewDataView.Count; i++)
                        {
                            //获得循环后的代码
                            m_InvalidationList.Append(string.Format("'{0}',",
                                m_NewDataView[i]["CODE"].ToString().Replace("'", "''")));
                        }

                        // The trailing commas are removed inside CombinationCodeList before the
                        // lists are stored.
                        CombinationCodeList(
                            m_AvailabilityCodeList.ToString(),
                            m_InvalidationList.ToString());
                    }

                }
                m_FillDT = null;
                //强行垃圾回收
                GC.Collect();

            }
            catch (Exception ex)
            {
                // Errors, such as a missing file, are logged and swallowed.
                LogManage m_LogManage = new LogManage();
                m_LogManage.m_logger.AttachTraceListen(new TextTraceListen());
                ZENVOVEL.COMM.EntityClass.Log.LogEntity m_LogEntity = m_LogManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CCommonMethod", "ImportCodesFromTXT", ZENVOVEL.COMM.EntityClass.Log.EnumLogType.BusiLog, ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.L2Normal, ex.ToString(), string.Empty, "从文本中导入代码异常", string.Empty);
                m_LogManage.Wirte(m_LogEntity);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CCommonMethod", "ImportCodesFromExcel", ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.BusiLog, ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.L2Normal, ex.ToString(), string.Empty, "从文本中导入代码异常", string.Empty);
            }
        }
        #endregion

        #region CombinationCodeList(重新组合字符串)
        /// <summary>
        /// 重新组合字符串
        /// </summary>
        /// <param name="_AvailabilityListStr">有效状态字符串</param>
        /// <param name="_InvalidationListStr">失效状态字符串</param>
        private static void CombinationCodeList(string _AvailabilityListStr, string _InvalidationListStr)
        {
            string m_AvailabilityListStr = string.Empty;
            string m_InvalidationListStr = string.Empty;
            int AvailabilityLastIndex = - 1;
            int InvalidationLastIndex = - 1;
            // Both inputs end with a comma; its position is found so it can be cut off.
            AvailabilityLastIndex = _AvailabilityListStr.LastIndexOf(",");
            // A null or empty not found list keeps index -1 and leads to empty stored text.
            if (_InvalidationListStr != null && _InvalidationListStr != string.Empty)
            {
                InvalidationLastIndex = _InvalidationListStr.LastIndexOf(",");
            }
            // Example: "'A01','B02'," becomes "'A01','B02'"; a string whose only comma sits at
            // index 0 gives empty text.
            if (AvailabilityLastIndex > 0)
            { 
                m_AvailabilityListStr = _AvailabilityListStr.Substring(0, _AvailabilityListStr.LastIndexOf(","));
            }
            if (InvalidationLastIndex > 0)
            { 
                m_InvalidationListStr = _InvalidationListStr.Substring(0, _InvalidationListStr.LastIndexOf(","));
            }
            // Both statics are replaced together, so an earlier not found list is cleared even
            // when this import had none.
            m_AvailabilityStr = m_AvailabilityListStr;
            m_InvalidationStr = m_InvalidationListStr;
        }
        #endregion 

        #region NewDataTable(创建数据表)
        /// <summary>
        /// 创建数据表
        /// </summary>
        private static DataTable NewDataTable()
        {
            // Builds a table with CODE, TITLE and IsSelect columns, all of the default string type
            // because no DataType is set.
            DataTable table = new DataTable();
            table.NewRow();
            //添加行数据
            DataColumn m_DCCODE = new DataColumn();
            m_DCCODE.ColumnName = "CODE";
            DataColumn m_DCTITLE = new DataColumn();
            m_DCTITLE.ColumnName = "TITLE";
            DataColumn m_DCIsSelect = new DataColumn();
            m_DCIsSelect.ColumnName = "IsSelect";
            table.Columns.Add(m_DCCODE);
            table.Columns.Add(m_DCTITLE);
            table.Columns.Add(m_DCIsSelect);
            return table;
        }
        #endregion

        #endregion

        #region SettingBothExcelColumn(设置EXCEL列头)
        /// <summary>
        /// 设置EXCEL列头
        /// </summary>
        /// <param name="_filePath">输出EXCEL路径</param>
        /// <param name="_FieldList">列头名(小写)</param>
        public static bool SettingBothExcelColumn(string _filePath, ArrayList _FieldList)
        {
            // Starts true and turns false only when the catch runs.
            bool m_bool = true;
            // Starts Excel through COM automation; the finally block quits and releases it whether
            // or not the edit succeeds.
            Microsoft.Office.Interop.Excel.Application m_appExcel = new Microsoft.Office.Interop.Excel.Application();
            try
            {
                // The instance runs hidden so no window appears to the user.
                m_appExcel.Visible = false;

                //打开指定的EXCEL表
                Microsoft.Office.Interop.Excel.Workbook workBook = m_appExcel.Workbooks._Open(_filePath,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value);
                //得到默认工作簿
                Microsoft.Office.Interop.Excel.Worksheet sheet = (Microsoft.Office.Interop.Excel.Worksheet)workBook.Sheets[1];
                //添加一行
                Microsoft.Office.Interop.Excel.Range range = sheet.get_Range(sheet.Cells[2, 1], sheet.Cells[2, 1]);
                // Inserting an entire row at row 2 pushes the old row 2 and everything below down
                // one row; row 1 stays as it was.
                range.Select();
                range.EntireRow.Insert(System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value);
                // Writes each name from _FieldList into the new row 2 from column A on, so three
                // names fill A2, B2 and C2, each with fill colour index 15.
                for (int i = 0; i < _FieldList.Count; i++)
                {
                    Microsoft.Office.Interop.Excel.Range headRang = sheet.get_Range(
                            sheet.Cells[2, i + 1],
                            sheet.Cells[2, i + 1]);
                    //设置列头单行
                    headRang.Value2 = string.Format("{0}", _FieldList[i].ToString());
                    //设置列头底纹颜色
                    headRang.Interior.ColorIndex = 15;    
                }
                // Closing with xlSaveChanges writes the edits back into _filePath.
                workBook.Close(Microsoft.Office.Interop.Excel.XlSaveAction.xlSaveChanges,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value);

                //释放内存
                System.Runtime.InteropServices.Marshal.ReleaseComObject(workBook);
                workBook = null;

            }
            catch (Exception ex)
            {
                // Any failure is logged and the method returns false.
                LogManage m_LogManage = new LogManage();
                m_LogManage.m_logger.AttachTraceListen(new TextTraceListen());
                ZENVOVEL.COMM.EntityClass.Log.LogEntity m_LogEntity = m_LogManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CCommonMethod", "SettingBothExcelColumn", ZENVOVEL.COMM.EntityClass.Log.EnumLogType.BusiLog, ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.L2Normal, ex.ToString(), string.Empty, "设置EXCEL双列头文件异常", string.Empty);
                m_LogManage.Wirte(m_LogEntity);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CCommonMethod", "SettingBothExcelColumn", ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.BusiLog, ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.L2Normal, ex.ToString(), string.Empty, "设置EXCEL双列头文件异常", string.Empty);
                m_bool = false;
            }
            finally
            {
                // Runs on success and failure so the hidden Excel instance is quit and its COM
                // reference released.
                m_appExcel.Quit();
                //释放内存
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_appExcel);
                m_appExcel = null;
                _FieldList = new ArrayList();
                GC.Collect();
            }
            return m_bool;
        }
        #endregion        
        
        #region CreateTreeNode(包含库名的树结构)
        /// <summary>
        /// 包含库名的树结构
        /// </summary>
        public static TreeNode CreateTreeNode(DataView _dataView,
            string _primaryColName,
            string _parentColName,
            string _textColName,
            string _rootNodeText,
            object _topNodeTag)
        {
            // The concept view links each CONCID to a DBID; it is filtered to the current language
            // and copied with ToTable so the RowFilter changes below act on a private copy.
            DataSet ConceptDS = new CGetService().GetTableView();
            DataView ConceptDV = new DataView();
            if (ConceptDS != null && ConceptDS.Tables.Count > 0)
            {
                DataView m_conceptDataView = ConceptDS.Tables[0].DefaultView;
                m_conceptDataView.RowFilter = string.Format("LANGTYPEID={0}", CDataQueryCommon.m_LangTypeID);
                ConceptDV = m_conceptDataView.ToTable().DefaultView;
            }
            // The root always exists; its Tag is a detached DataRow of _dataView's table holding
            // _topNodeTag in the primary column.
            TreeNode rootNode = new TreeNode();
            rootNode.Text = _rootNodeText;
            // NewRow only creates the row; it is not added, so _dataView's table keeps its rows.
            DataRow rootRow = _dataView.Table.NewRow();
            rootRow[_primaryColName] = _topNodeTag;
            rootNode.Tag = rootRow;
            rootNode.ImageIndex = 0;
            rootNode.SelectedImageIndex = 0;
            // An empty view returns just the root.
            if (_dataView.Count < 1)
            {
                return rootNode;
            }
            // Maps each row's primary value to its node so the second pass can find parents
            // regardless of row order.
            Hashtable ht = new Hashtable();
            //获得用户权限的库信息
            DataTable m_dataView = CCommonMethod.GetDataBaseInformation();
            for (int i = 0; i < _dataView.Count; i++)
            {
                TreeNode tn = new TreeNode();
                // Each node's Tag is the view row's underlying DataRow.
                tn.Tag = _dataView[i].Row;
                //显示的内容
                tn.Text = _dataView[i][_textColName].ToString().Trim();
                //添加：将当前库对应的时间约束加入
                string strConceptID = _dataView[i]["ConcID"].ToString().Trim();
                // Rows need a ConcID column; an empty ConcID skips the check and the node keeps
                // its normal colour.
                if (strConceptID != null && strConceptID != string.Empty && ConceptDV != null)
                {
                    // The value is placed unquoted in the filter, so ConcID has to be a numeric
                    // literal.
                    ConceptDV.RowFilter = string.Format("CONCID = {0}", strConceptID);
                    if (ConceptDV.Count > 0)
                    {
                        // A concept whose library is not among the user's databases paints the
                        // node red; ExistDataBase also returns false on errors, which paints red
                        // too.
                        if (CCommonMethod.ExistDataBase(m_dataView, ConceptDV[0]["DBID"].ToString()) == false)
                        {
                            tn.BackColor = System.Drawing.Color.Red;
                        }
                    }
                    else
                    {
                        // A ConcID without a concept row is logged and the node is still added
                        // uncoloured.
                        LogManage m_LogManage = new LogManage();
                        m_LogManage.m_logger.AttachTraceListen(new TextTraceListen());
                        ZENVOVEL.COMM.EntityClass.Log.LogEntity m_LogEntity = m_LogManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CCommonMethod", "CreateTreeNode", ZENVOVEL.COMM.EntityClass.Log.EnumLogType.BusiLog, ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.L2Normal, string.Format("通过集合ID：{0}找不到对应的数据", strConceptID), string.Empty, string.Format("通过集合ID：{0}找不到对应的数据", strConceptID), string.Empty);
                        m_LogManage.Wirte(m_LogEntity);
                        Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CCommonMethod", "CreateTreeNode", ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.BusiLog, ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.L2Normal, string.Format("通过集合ID：{0}找不到对应的数据", strConceptID), string.Empty, string.Format("通过集合ID：{0}找不到对应的数据", strConceptID), string.Empty);

                    }
                }
                // Hashtable.Add throws on a repeated primary value, so primary values must be
                // unique in the view.
                ht.Add(_dataView[i][_primaryColName], tn);
            }
            // The second pass links nodes; running it after all nodes exist lets a child row come
            // before its parent.
            for (int i = 0; i < _dataView.Count; i++)
            {
                // A null parent, or one equal to _topNodeTag when both are compared trimmed and
                // lower cased, hangs the node directly under the root.
                if (_dataView[i][_parentColName] == DBNull.Value ||
                    _dataView[i][_parentColName].ToString().Trim().ToLower() == _topNodeTag.ToString().Trim().ToLower())
                {
                    rootNode.Nodes.Add((TreeNode)ht[_dataView[i][_primaryColName]]);
                }
                else
                {
                    // The lookup uses the boxed parent value, so parent and primary columns need
                    // the same type for keys to match; a row whose parent is not found stays out
                    // of the tree.
                    if (ht[_dataView[i][_parentColName]] != null)
                    {
                        ((TreeNode)ht[_dataView[i][_parentColName]]).
                            Nodes.Add((TreeNode)ht[_dataView[i][_primaryColName]]);
                    }

                }

            }
            ht = new Hashtable();
            m_dataView = new DataTable();
            GC.Collect();
            return rootNode;
        }
        #endregion

        #region 筛选代码属性

        #region FILTERFIELDTABLE
        /// <summary>
        /// 筛选字段表
        /// </summary>
        public static DataTable FILTERFIELDTABLE
        {
            // Shared filter field table, empty with no columns until a caller assigns one.
            get { return CCommonMethod.m_FILTERFIELDTABLE; }
            set { CCommonMethod.m_FILTERFIELDTABLE = value; }
        }
        #endregion

        #region FILTERCODETABLE
        /// <summary>
        /// 筛选代码表
        /// </summary>
        public static DataTable FILTERCODETABLE
        {
            // Shared filter code table, empty with no columns until a caller assigns one.
            get { return CCommonMethod.m_FILTERCODETABLE; }
            set { CCommonMethod.m_FILTERCODETABLE = value; }
        }
        #endregion

        #endregion
        
        #region SplitTable(按照指定行数分割表)
        /// <summary>
        /// 按照指定行数分割表
        /// </summary>
        /// <param name="_dt">源数据表</param>
        /// <param name="_count">每一个表的个数</param>
        public static DataSet SplitTable(DataTable _dt,int _count)
        {
            // A null table or a chunk size of zero or less returns null at once.
            if (_dt == null)
                return null;
            if (_count <= 0)
                return null;
            //源表的行数
            int DTRowCount;
            //被分成的表的数量
            int TableCount;
            //创建临时表用来分割数据
            DataTable table;
            DataRow rowtable;

            //源表的行数
            DTRowCount = _dt.Rows.Count;
            // Integer division gives one more than the number of full chunks: 25 rows with _count
            // 10 give (25+10)/10 = 3, and 20 rows also give 3.
            TableCount = Convert.ToInt32((DTRowCount + _count) / _count);
            // The loop may run past the last chunk and ends at the first empty one: 25 rows make
            // tables of 10, 10 and 5, and 20 rows make 10 and 10.
            for (int i = 0; i <= TableCount; i++)
            {
                // Clone copies the columns without rows; tables are named CodeTable0, CodeTable1
                // and so on.
                table = _dt.Clone();
                table.TableName = "CodeTable" + i.ToString();
                for (int j = 0; j < _count; j++)
                {
                    if (i * _count + j >= _dt.Rows.Count)
                    {
                        break;
                    }
                    rowtable = table.NewRow();
                    // Only column 0 is copied; any other columns of the new row stay empty.
                    rowtable[0] = _dt.Rows[i * _count + j][0];
                    table.Rows.Add(rowtable);
                }
                // An empty source table stops here on the first pass, so nothing is added.
                if (table.Rows.Count <= 0)
                    break;
                    // Each non-empty chunk goes to ExecuteSearchDataTable.AddTable; that is the
                    // only output, as the method returns null.
                    ExecuteSearchDataTable.AddTable(table);


            }
            
            return null;
        }        
        #endregion

        #region 索引同步时间维护

        #region ReadConfigCache(读取索引同步的最后日期)
        /// <summary>
        /// 读取索引同步的最后日期
        /// </summary>
        /// <param name="_FilePath">索引同步的配置文件</param>
        public static string ReadConfigCache(string _FilePath)
        {
            try
            {
                // A missing file gives an empty string without logging.
                if (System.IO.File.Exists(_FilePath))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    // A null XmlResolver stops the loader from fetching external DTDs or entities.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(_FilePath);
                    // The same constant names both the element looked up here and the attribute
                    // read from it, matching what SaveConfigCache writes.
                    XmlNode node = xmlDoc.SelectSingleNode(ClientConfigEnmu.IndexCacheSynchLastTime);
                    if (node != null)
                    {
                        string strCacheDate = CCommonMethod.GetAttributeValue(ClientConfigEnmu.IndexCacheSynchLastTime, node);
                        // An empty or absent attribute falls through to the empty string result.
                        if (strCacheDate != null && strCacheDate != string.Empty)
                        {
                            return strCacheDate;
                        }
                    }
                }
            }
            catch (Exception ex)
            {                
                //写日志
                LogManage m_LogManage = new LogManage();
                m_LogManage.m_logger.AttachTraceListen(new TextTraceListen());
                ZENVOVEL.COMM.EntityClass.Log.LogEntity m_LogEntity = m_LogManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CCommonMethod",
                    "ReadConfigCache", ZENVOVEL.COMM.EntityClass.Log.EnumLogType.BusiLog, ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.L2Normal,
                    ex.ToString(), string.Empty,
                    "读取索引同步的最后日期异常", string.Empty);
                m_LogManage.Wirte(m_LogEntity);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CCommonMethod",
                    "ReadConfigCache", ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.BusiLog, ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.L2Normal,
                    ex.ToString(), string.Empty,
                    "读取索引同步的最后日期异常", string.Empty);                
                // Errors such as malformed XML are logged and give an empty string, the same as
                // having no date.
                return string.Empty;
            }
            return string.Empty;
        }
        #endregion

        #region SaveConfigCache(保存索引同步的最后日期)
        /// <summary>
        /// 保存索引同步的最后日期
        /// </summary>
        /// <param name="_FilePath">索引同步的配置文件</param>
        /// <param name="_CacheDate">索引同步的最后日期</param>
        public static void SaveConfigCache(string _FilePath,string _CacheDate)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                // Without a file the document starts empty and gets a new root element below.
                if (System.IO.File.Exists(_FilePath))
                {
                    xmlDoc.Load(_FilePath);
                }
                // A bare name as XPath on the document matches only its root element.
                XmlNode node = xmlDoc.SelectSingleNode(ClientConfigEnmu.IndexCacheSynchLastTime);
                if (node == null)
                {
                    // When the file already has a different root element, appending a second root
                    // throws; the catch logs it and the file is not saved.
                    node = xmlDoc.CreateElement(ClientConfigEnmu.IndexCacheSynchLastTime);
                    xmlDoc.AppendChild(node);
                }
                // The date goes into an attribute named by the same constant, created when
                // missing.
                CCommonMethod.SetAttribute(ClientConfigEnmu.IndexCacheSynchLastTime,
                    xmlDoc,node,_CacheDate);
                // Save writes the whole document back, creating the file when it did not exist.
                xmlDoc.Save(_FilePath);

            }
            catch (Exception ex)
            {                
                //写日志
                LogManage m_LogManage = new LogManage();
                m_LogManage.m_logger.AttachTraceListen(new TextTraceListen());
                ZENVOVEL.COMM.EntityClass.Log.LogEntity m_LogEntity = m_LogManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CCommonMethod",
                    "SaveConfigCache", ZENVOVEL.COMM.EntityClass.Log.EnumLogType.BusiLog, ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.L2Normal,
                    ex.ToString(), string.Empty,
                    "保存索引同步的最后日期异常", string.Empty);
                m_LogManage.Wirte(m_LogEntity);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CCommonMethod",
                    "SaveConfigCache", ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.BusiLog, ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.L2Normal,
                    ex.ToString(), string.Empty,
                    "保存索引同步的最后日期异常", string.Empty);  
            }
        }
        #endregion

        #region GetAttributeValue(获得节点属性值)
        /// <summary>
        /// 获得节点属性值
        /// </summary>
        /// <param name="attKey">属性键名</param>
        /// <param name="node">节点值</param>
        /// <returns> 根据键名称返回相应的值</returns>
        private static string GetAttributeValue(string attKey, XmlNode node)
        {
            // The indexer gives null for a missing attribute, which is turned into an empty
            // string.
            XmlAttribute nodeAttribute = node.Attributes[attKey] as XmlAttribute;
            if (nodeAttribute != null)
            {
                return nodeAttribute.Value;
            }
            else
            {
                return string.Empty;
            }
        }
        #endregion

        #region SetAttribute(设置节点属性值)
        /// <summary>
        /// 设置节点属性值
        /// </summary>
        /// <param name="attKey">属性键名</param>
        /// <param name="xmlDoc">表示XML文档的XML文档对象</param>
        /// <param name="node">节点</param>
        /// <param name="value">属性值</param>
        private static void SetAttribute(string attKey, XmlDocument xmlDoc, XmlNode node, string value)
        {
            XmlAttribute nodeAttribute = node.Attributes[attKey] as XmlAttribute;
            if (nodeAttribute == null)
            {
                // A missing attribute is created by the owning document and attached before its
                // value is set.
                nodeAttribute = xmlDoc.CreateAttribute(attKey);
                node.Attributes.Append(nodeAttribute);
            }
            nodeAttribute.Value = value;
        }
        #endregion

        #endregion

        #region GetUnitDisplayText（获得单位描述）
        /// <summary>
        /// 获得单位描述
        /// </summary>
        /// <param name="_unitid">单位ID</param>
        /// <returns>显示的单位描述</returns>
        public static string GetUnitDisplayText(string _unitid)
        {
            //单位
            if (_unitid == null || _unitid == string.Empty)
            {
                // No unit id gives an empty description without calling the service.
                return string.Empty;
            }
            string m_unitStr = string.Empty;
            // The unit list is fetched from the service on every call.
            DataSet map_DS = new CGetService().GetTCM_UNIT();
            if (map_DS == null || map_DS.Tables.Count < 1)
            {
                return string.Empty;
            }
            DataView map_DV = map_DS.Tables[0].DefaultView;
            if (map_DV.Count < 1)
            {
                m_unitStr = string.Empty;
            }
            // Filters on language and unit id; the id is compared as quoted text.
            map_DV.RowFilter = string.Format("lANGTYPEID = '{0}' and UNITID = '{1}'",
                CDataQueryCommon.m_LangTypeID, _unitid.ToString());
            // No matching row, or a row whose UNITID converts to 0, gives an empty description;
            // UNITID must convert to an integer.
            if (map_DV.Count < 1 || Convert.ToInt32(map_DV[0]["UNITID"]) == 0)
            {
                m_unitStr = string.Empty;
            }
            else
            {
                m_unitStr = map_DV[0]["DESCRIPTION"].ToString();

            }
            return m_unitStr;
        }
        #endregion

        #region WriteSelfModelXml(保存模型为XML到本地)
        /// <summary>
        /// 保存模型为XML到本地
        /// </summary>
        public static void WriteSelfModelXml(DataSet _XmlDS, int _ModelID)
        {
            // The DataSet name becomes the root element of the written XML.
            _XmlDS.DataSetName = "MODELDATA";
            // The folder comes from the XmlModelPath app setting, taken relative to the startup
            // folder; Path.Combine uses an absolute setting as it stands.
            string _path = System.IO.Path.Combine(Application.StartupPath, System.Configuration.ConfigurationManager.AppSettings["XmlModelPath"]);
            // The folder is created on first use.
            if (!Directory.Exists(_path))
            {
                Directory.CreateDirectory(_path);
            }
            // The file name comes from the model id, so model 12 is saved as 12_ModelData.xml,
            // overwriting any earlier file.
            string _SelfModelPath = _path + string.Format("\\{0}_ModelData.xml", _ModelID);
            // WriteSchema embeds the schema so a later ReadXml can restore the column types.
            _XmlDS.WriteXml(_SelfModelPath, XmlWriteMode.WriteSchema);
        }
        #endregion

        #region ReturnKeyWordsTable(根据表ID返回关键词表)
        /// <summary>
        /// 根据表ID返回关键词表
        /// </summary>
        /// <param name="_TBID">表ID</param>
        /// <returns>返回table的关键词表</returns>
        public static DataTable ReturnKeyWordsTable(int _TBID)
        {
            // Holds field to key relations for all tables; filtered below to this table.
            DataSet m_DS = new CGetService().GetALONE_FLDS_VIEW();
            DataTable m_DT = new DataTable();
            // Each returned row fills exactly one of these three columns with a field name and
            // leaves the other two empty.
            m_DT.Columns.Add("CODEKEYWORD", typeof(string));
            m_DT.Columns.Add("GENERALKEYWORD", typeof(string));
            m_DT.Columns.Add("OTHERKEYWORD", typeof(string));
            if (m_DS != null && m_DS.Tables.Count > 0)
            {
                DataView m_DV = m_DS.Tables[0].DefaultView;
                //根据当前表ID来从关系表查询类库KEYS_ID
                m_DV.RowFilter = string.Format("LANGTYPEID = {0} and TBID = {1} and KID > 0", CDataQueryCommon.m_LangTypeID,_TBID);
                if (m_DV.Count > 0)
                {
                    DataSet KEYWORD_DS = new CGetService().GetTCM_KEYS();
                    if (KEYWORD_DS != null && KEYWORD_DS.Tables.Count > 0)
                    {
                        DataView KEYWORD_DV = KEYWORD_DS.Tables[0].DefaultView;
                        // Rows follow the order of the filtered view; a field whose KID has no key
                        // row is skipped.
                        for (int i = 0; i < m_DV.Count; i++)
                        {
                            //根据KEYS_ID来获取代码值
                            KEYWORD_DV.RowFilter = string.Format("KID = {0}", m_DV[i]["KID"]);
                            if (KEYWORD_DV.Count > 0)
                            {
                                //判断是否为替代字段
                                if (Convert.ToInt32(KEYWORD_DV[0]["KEYTYPE"]) == 1)
                                {
                                    // KEYTYPE 1 puts the field name into CODEKEYWORD.
                                    DataRow m_DR = m_DT.NewRow();
                                    m_DR["CODEKEYWORD"] = m_DV[i]["FLDNAME"];
                                    m_DR["GENERALKEYWORD"] = null;
                                    m_DR["OTHERKEYWORD"] = null;
                                    m_DT.Rows.Add(m_DR);
                                }
                                else if (Convert.ToInt32(KEYWORD_DV[0]["KEYTYPE"]) == 2)
                                {
                                    // KEYTYPE 2 puts the field name into GENERALKEYWORD.
                                    DataRow m_DR = m_DT.NewRow();
                                    m_DR["CODEKEYWORD"] = null;
                                    m_DR["GENERALKEYWORD"] = m_DV[i]["FLDNAME"];
                                    m_DR["OTHERKEYWORD"] = null;
                                    m_DT.Rows.Add(m_DR);
                                }
                                else if (Convert.ToInt32(KEYWORD_DV[0]["KEYTYPE"]) == 3)
                                { 
                                    //时间索引字段不做处理
                                    
                                }
                                else
                                {
                                    // Any KEYTYPE other than 1, 2 or 3 goes to OTHERKEYWORD, while
                                    // type 3 adds no row; fields F1 of type 1, F2 of type 3 and F3
                                    // of type 5 give two rows, F1 under CODEKEYWORD and F3 under
                                    // OTHERKEYWORD.
                                    DataRow m_DR = m_DT.NewRow();
                                    m_DR["CODEKEYWORD"] = null;
                                    m_DR["GENERALKEYWORD"] = null;
                                    m_DR["OTHERKEYWORD"] = m_DV[i]["FLDNAME"];
                                    m_DT.Rows.Add(m_DR);
                                }
                            }
                        }
                    }
                }
            }
            // An empty table with the three columns comes back when the service returns nothing or
            // the table has no keyed fields.
            return m_DT;
        }
        #endregion 
    }

}
