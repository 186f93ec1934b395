/*
 * Reads reference, tree and lookup data from the database configured under the ZenvovelData name,
 * builds SELECT text for paged and custom queries, and runs export procedures that write result
 * files. Most public getters open the configured Database through DatabaseFactory, wrap one fixed
 * SELECT from the private string fields in a command and return the filled DataSet.
 * SearchDataPager and ExportDataResult both pass through GetSQlText, which turns the key columns
 * of orderKeyDS into ORDER BY lists and picks a TOP or LEFT JOIN query shape from where the
 * requested pages sit in the total row count. The list overload of GetDataQueryCustom fills a
 * table named by the caller with codes, runs each QueryDataStruct through GetDataQueryCustom or
 * GetDataQueryFristListing, and drops that table in its finally block. The only static state is
 * iniObject, which serialises schema.ini writes during text and csv exports.
 */
#region 引用

using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Common;
using System.Data;
using System.IO;
using GTA.ZENVOVEL.COMM.CommonClass;
using Microsoft.Practices.EnterpriseLibrary.Data;
using EnumClass = GTA.ZENVOVEL.COMM.CommonClass.EnumClass;
using DataQuery = GTA.ZENVOVEL.COMM.CommonClass.DataQuery;

#endregion

namespace GTA.ZENVOVEL.DAL.DDataQueryDAL
{
    /// <summary>
    /// 数据导出
    /// </summary>
    public class DataBaseTreeBAL
    {

        #region 查询树使用的语句

        /// <summary>
        /// Read by GetTreeData, which returns the whole view with no filter.
        /// </summary>
        private string SQL_SELECT_USER = "SELECT * FROM DataTree_View";

        /// <summary>
        /// Read by GetTableView.
        /// </summary>
        private string SQL_SELECT_TABLE = "SELECT * FROM Table_View";

        /// <summary>
        /// Read by GetTSM_FLDS, so that method returns FieldData_View rather than the TSM_FLDS
        /// table; GetFieldData queries the same view with its own filtered text.
        /// </summary>
        private string SQL_SELECT_FIELD = "SELECT * FROM FieldData_View";
        //查询单位表
        private string SQL_GetTCM_UNIT = "SELECT * FROM TCM_UNIT";
        /// <summary>
        /// Read by GetTCM_UNIT; GetUnitData queries the same view with its own text, filtered by
        /// unit and language.
        /// </summary>
        private string SQL_GetTCM_UNIT_View = "SELECT * FROM TCM_UNIT_View";

        /// <summary>
        /// Read by GetView_KEYS.
        /// </summary>
        private string SQL_SELECT_KEYS = "SELECT * FROM KeysData_View";

        //数据类型表格
        private string SQL_GetTCM_DATATYPE = "SELECT * FROM TCM_DATATYPE";

        //数据库表格
        private string SQL_GetDataBase_View = "SELECT * FROM DataBase_View";

        //界面菜单表格
        private string SQL_GetTCM_UIMENU = "SELECT * FROM TCM_UIMENU";

        //字段类型表格
        private string SQL_FLDS_TYPE_View = "SELECT * FROM FLDS_TYPE_View";

        /// <summary>
        /// Read by GetALONE_FLDS_VIEW.
        /// </summary>
        private string SQL_ALONE_FLDS_VIEW = "SELECT * FROM ALONEALL_FLDS_VIEW";


        #region 自定义查询
        /// <summary>
        /// Each of the thirteen strings in this block is the whole query of the Get…_TREE_VIEW
        /// method with the matching name, one string per method, and none of them filters rows.
        /// </summary>
        private string SQL_ALONECODE_TREE_VIEW = "SELECT * FROM ALONECODE_TREE_VIEW";
        private string SQL_STOCKCODE_TREE_VIEW = "SELECT * FROM STOCKCODE_TREE_VIEW";
        private string SQL_BONDCODE_TREE_VIEW = "SELECT * FROM BONDCODE_TREE_VIEW";
        private string SQL_PUNDITCODE_TREE_VIEW = "SELECT * FROM PUNDITCODE_TREE_VIEW";
        private string SQL_FUTURESCODE_TREE_VIEW = "SELECT * FROM FUTURESCODE_TREE_VIEW";
        private string SQL_EXPONENTCODE_TREE_VIEW = "SELECT * FROM EXPONENTCODE_TREE_VIEW";
        private string SQL_BANKCODE_TREE_VIEW = "SELECT * FROM BANKCODE_TREE_VIEW";
        private string SQL_FUNDCODE_TREE_VIEW = "SELECT * FROM FUNDCODE_TREE_VIEW";
        private string SQL_STOCKCUSTOM_TREE_VIEW = "SELECT * FROM STOCKCUSTOM_TREE_VIEW";
        private string SQL_BONDCUSTOM_TREE_VIEW = "SELECT * FROM BONDCUSTOM_TREE_VIEW";
        private string SQL_PUNDITCUSTOM_TREE_VIEW = "SELECT * FROM PUNDITCUSTOM_TREE_VIEW";
        private string SQL_FUTURESCUSTOM_TREE_VIEW = "SELECT * FROM FUTURESCUSTOM_TREE_VIEW";
        private string SQL_BANKCUSTOM_TREE_VIEW = "SELECT * FROM BANKCUSTOM_TREE_VIEW";
        #endregion

        #region 获取交易日

        /// <summary>
        /// Read by GetTCM_HOLIDAYS.
        /// </summary>
        private string SQL_HOLIDAY_SELECT = "SELECT * FROM TCM_HOLIDAYS";

        #endregion

        #region 获取配置参数

        /// <summary>
        /// Read by GetConfigTable; the leading space does not change the statement.
        /// </summary>
        private string SQL_CONFIG_TABLE = " SELECT * FROM TCM_CONFIG";

        #endregion
        #region 基金系列需要
        /// <summary>
        /// Read by GetTSM_FUNDCONCTREE.
        /// </summary>
        private string SQL_TSM_FUNDCONCTREE = "SELECT * from TSM_FUNDCONCTREE";
        /// <summary>
        /// Base query of GetFundCod, which either runs it as is or appends a where clause on the
        /// column it is given.
        /// </summary>
        private string SQL_TSM_FUNDCONCEPTPLATE = "SELECT distinct CODE FROM TSM_FUNDCONCEPTPLATE ";
        /// <summary>
        /// Template whose {0} is a column name rather than a value; Get_TSM_FUNDCONCEPTPLATE fills
        /// it first with MCONME and then with DEPNAME, getting the distinct values of each column.
        /// </summary>
        private string SQL_TSM_FUNDCONCEPTPLATEDIS = "SELECT distinct {0} FROM TSM_FUNDCONCEPTPLATE";

        #endregion
        #region 概念版块相关
        /// <summary>
        /// Read by GetTCM_CodeTable.
        /// </summary>
        private string SQL_TCM_CODE_TABLE = "SELECT * FROM TCM_CODE";
        /// <summary>
        /// Chosen by Get_TSM_CONCEPTPLATE when the language matches EnumLangCH; the next string
        /// reads CLSFD_NAME_EN and is chosen for EnumLangEN.
        /// </summary>
        private string SQL_TSM_CONCEPTPLATEDIS_CN = "SELECT distinct CLSFD_NAME FROM TSM_CONCEPTPLATE";
        private string SQL_TSM_CONCEPTPLATEDIS_EN = "SELECT distinct CLSFD_NAME_EN FROM TSM_CONCEPTPLATE";
        /// <summary>
        /// Base query of Get_TSM_CONCEPTPLATEQUERY, which appends a filter on CLSFD_NAME or
        /// CLSFD_NAME_EN when names are given and otherwise returns every distinct CODE.
        /// </summary>
        private string SQL_TSM_CONCEPTPLATED_SELECT = "SELECT distinct CODE FROM TSM_CONCEPTPLATE";
        /// <summary>
        /// Base query of Get_TSM_STOCKINDEX, which appends an INDEXCODE filter when codes are
        /// given.
        /// </summary>
        private string SQL_TSM_STOCKINDEX_SELECT = "SELECT distinct CODE FROM TSM_STOCKINDEX";
        #endregion
        #region 自定义查询需要

        /// <summary>
        /// Template for GetDataQueryFristListing: {0} is the comma-separated field list, {1} the
        /// data table. The join matches both the listing date against Trddt and the stock code, so
        /// each code yields only its rows from the listing day. Rows with updatestate 2 are left
        /// out, and the text ends inside a WHERE clause, so appended conditions must start with a
        /// connective such as " and".
        /// </summary>
        private string SQL_LSTDT_SELECT = @"SELECT {0}
                                                FROM STD_CO_COinfo INNER JOIN
                                                      {1} ON STD_CO_COinfo.Listdt = {1}.Trddt AND 
                                                      STD_CO_COinfo.Stkcd = {1}.Stkcd WHERE 1=1 AND STD_CO_COinfo.updatestate<>2";

        /// <summary>
        /// Bond form of the listing-day template: joins on the listing date and liscd instead of
        /// Stkcd, with the same {0}/{1} slots and the same trailing WHERE that appended conditions
        /// extend.
        /// </summary>
        private string SQL_BONDLSTDT_SELECT = @"SELECT {0}
                                                FROM STD_BND_Bndinfo INNER JOIN
                                                      {1} ON STD_BND_Bndinfo.Listdt = {1}.Trddt AND 
                                                      STD_BND_Bndinfo.liscd = {1}.liscd WHERE 1=1 AND STD_BND_Bndinfo.updatestate<>2";

        /// <summary>
        /// Fund form of the listing-day template: joins on listdt and Fundcd; the placeholders and
        /// the appended-condition rule match the stock and bond templates.
        /// </summary>
        private string SQL_FUNDLSTDT_SELECT = @"SELECT {0}
                                                FROM STD_FND_Fdco INNER JOIN
                                                      {1} ON STD_FND_Fdco.listdt = {1}.Trddt AND 
                                                      STD_FND_Fdco.Fundcd = {1}.Fundcd WHERE 1=1 AND STD_FND_Fdco.updatestate<>2";

        /// <summary>
        /// Read by GetTSMFLDSData.
        /// </summary>
        private string SQL_GetTSM_FLDS = "SELECT * FROM TSM_FLDS";

        /// <summary>
        /// Read by Get_TSM_MOUDLETYPE_View.
        /// </summary>
        private string SQL_GetTCM_MOUDLETYPE_View = "SELECT * FROM TCM_MOUDLETYPE_VIEW";

        /// <summary>
        /// Read by GetTCM_KEYS.
        /// </summary>
        private string SQL_GetTCM_KEYS = "SELECT * FROM TCM_KEYS";

        /// <summary>
        /// Read by GetTCM_KEYTYPE, so that method reads TCM_KEYTYPE_VIEW.
        /// </summary>
        private string SQL_GetTCM_KEYTYPE = "SELECT * FROM TCM_KEYTYPE_VIEW";

        /// <summary>
        /// Reads SQL Server's system catalog for each column's name, type name and stored length,
        /// filtered to one table ({0}, placed inside quotes) and to a list of already quoted column
        /// names ({1}). The rows come back in catalog order, not in the order of {1}, which is why
        /// GetColTypeInfo sorts them again.
        /// </summary>
        private string SQL_ColInfo_Select = @"select syscolumns.name as colname, systypes.name as typename,syscolumns.length,sysobjects.name as tbname from
syscolumns,systypes,sysobjects where syscolumns.id = sysobjects.id 
and syscolumns.xusertype = systypes.xusertype and sysobjects.name = '{0}' and syscolumns.name in({1})";
        //查询代码类型
        private string SQL_GetTCM_CodeType = "SELECT * FROM TCM_CODETYPE";

        //查询概念代码关系表
        private string SQL_GetTRM_CONCCODE = "SELECT * FROM TRM_CONCCODE";

        //查询股票查询界面辅助表
        private string SQL_GetTSM_STOCKINFO = "SELECT * FROM STOCKINFO_VIEW";

        //查询基金查询界面辅助表
        private string SQL_GetTSM_FUNDINFO = "SELECT * FROM FUNDINFO_VIEW";

        //查询权证查询界面辅助表
        private string SQL_GetTSM_WARRINFO = "SELECT * FROM WARRINFO_VIEW";

        //查询公司查询界面辅助表
        private string SQL_GetTSM_INDCINFO = "SELECT * FROM INDCINFO_VIEW";

        //查询期货查询界面辅助表
        private string SQL_GetTSM_FUTINFO = "SELECT * FROM FUTINFO_VIEW";

        //查询债券查询界面辅助表
        private string SQL_GetTSM_BONDINFO = "SELECT * FROM BONDINFO_VIEW";

        //查询银行查询界面辅助表
        private string SQL_GetTSM_BANKINFO = "SELECT * FROM BANKINFO_VIEW";

        //查询指数查询界面辅助表
        private string SQL_GetTSM_INDEXINFO = "SELECT * FROM INDEXINFO_VIEW";

        //查询概念字段表
        private string SQL_GetTRM_CONCFLD = "SELECT * FROM TSM_CONCFLD";

        //查询语言类型表
        private string SQL_GetTCM_LANG = "SELECT * FROM TCM_LANG";

        //查询库信息表查询界面辅助表
        private string SQL_GetTSM_DBS = "SELECT * FROM TSM_DBS";

        //查询课程信息表
        private string SQL_GetTSM_CONCOURSE = "SELECT * FROM TSM_CONCOURSE";

        //查询表信息表查询界面辅助表
        private string SQL_GetTSM_TBS = "SELECT * FROM TSM_TBS";

        //查询概念字段对应关系表查询界面辅助表
        private string SQL_GetTRM_CONCTB = "SELECT * FROM TSM_CONCTB";

        //查询替换码对应关系表查询界面辅助表
        private string SQL_GetTRM_REPLACETYPE = "SELECT * FROM TRM_REPLACETYPE";

        //查询界面多语言表
        private string SQL_GetTRM_UIMULLANG = "SELECT * FROM TRM_UIMULLANG WHERE LANGTYPEID=@LANGTYPEID";

        //查询语言类型表
        private string SQL_GetTCM_LANGTYPE = "SELECT * FROM TCM_LANGTYPE";

        //查询节点表
        private string SQL_GetTSM_NODE = "SELECT * FROM TSM_NODE";

        #endregion

        #endregion
        /// <summary>
        /// Static, so one lock is shared by every instance; WriteIniFile holds it while writing
        /// schema.ini, so two exports in one process cannot interleave their keys in the same file.
        /// </summary>
        static object iniObject = new object();

        #region 获取概念版块类型内容

        /// <summary>
        /// 获取概念版块类型
        /// </summary>
        /// <param name="_LangType">语言状态</param>
        /// <returns>返回值</returns>
        public DataSet Get_TSM_CONCEPTPLATE(int _LangType)
        {
            // Stays empty only until one of the two language branches sets it; any other language
            // returns before it is used.
            string sql = string.Empty;
            // The language arrives as an int and is compared against the enum's numeric value, so
            // callers must pass the number of EnumLangCH or EnumLangEN.
            if (_LangType == Convert.ToInt32(EnumClass.LangType.EnumLangType.EnumLangCH))
            {
                sql = SQL_TSM_CONCEPTPLATEDIS_CN;
            }
            else if (_LangType == Convert.ToInt32(EnumClass.LangType.EnumLangType.EnumLangEN))
            {
                sql = SQL_TSM_CONCEPTPLATEDIS_EN;
            }
            else
            {
                // Any language other than the two handled codes gives null instead of a DataSet,
                // so callers must check for null before reading tables.
                return null;
            }
            // The database is looked up by the enum member's name as text, so the configuration
            // must hold a database entry named exactly ZenvovelData.
            Database database = DatabaseFactory.
                    CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(sql);
            // Returns one table holding the distinct category names in the chosen language.
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取概念版块Code
        /// </summary>
        /// <param name="_strList">集合</param>
        /// <param name="_LangType">语言</param>
        /// <returns>返回值</returns>
        public DataSet Get_TSM_CONCEPTPLATEQUERY(StringCollection _strList, int _LangType)
        {
            // Ends up as either the bare distinct-CODE query or that query plus an IN clause with
            // a {0} slot.
            string Sql = string.Empty;
            // Accumulates the quoted, comma-separated name list that goes into the IN clause.
            string _strCode = string.Empty;
            // A null or empty list means no filter, and the language is not checked on this path,
            // so an unknown language still returns every code here.
            if (_strList == null || _strList.Count == 0)
            {
                Sql = SQL_TSM_CONCEPTPLATED_SELECT;
            }
            else
            {
                // The language picks which name column the IN clause filters on; with a non-empty
                // list an unknown language returns null.
                if (_LangType == Convert.ToInt32(EnumClass.LangType.EnumLangType.EnumLangCH))
                {
                    Sql = SQL_TSM_CONCEPTPLATED_SELECT + " where CLSFD_NAME in ({0})";
                }
                else if (_LangType == Convert.ToInt32(EnumClass.LangType.EnumLangType.EnumLangEN))
                {
                    Sql = SQL_TSM_CONCEPTPLATED_SELECT + " where CLSFD_NAME_EN in  ({0})";
                }
                else
                {
                    return null;
                }

                // Joins the names in list order; for the names A'B and C the result is 'A''B' ,
                // 'C'.
                foreach (string head in _strList)
                {
                    // Doubles each single quote so a name that contains one stays inside its SQL
                    // string literal; a null entry stays null and the concatenation below turns it
                    // into the empty literal ''.
                    string quoted = head == null ? head : head.Replace("'", "''");
                    // The first name is written without a leading separator; every later one is
                    // prefixed with " , ".
                    if (_strCode == string.Empty)
                    {
                        _strCode = "'" + quoted + "'";
                    }
                    else
                    {
                        _strCode = _strCode + " , '" + quoted + "'";
                    }
                }
            }

            Database database = DatabaseFactory.CreateDatabase(
                EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            // The filter-free query has no {0}, so formatting is skipped when no names were
            // joined; a non-empty list always yields at least a pair of quotes here.
            if (_strCode != string.Empty)
            {
                Sql = string.Format(Sql, _strCode);
            }
            DbCommand dbCommand = database.GetSqlStringCommand(Sql);
            // Returns one table of distinct CODE values whose category name is in the list.
            return database.ExecuteDataSet(dbCommand);
        }

        #endregion
        #region 获取基金列表
        /// <summary>
        /// 获取基金表信息
        /// </summary>
        /// <returns></returns>
        public DataSet Get_TSM_FUNDCONCEPTPLATE()
        {
            // Fills the column template with MCONME first; the same DataSet later receives the
            // DEPNAME list as a second table.
            string sql = string.Format(SQL_TSM_FUNDCONCEPTPLATEDIS, "MCONME");

            Database database = DatabaseFactory.CreateDatabase(
               EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());

            DbCommand dbCommand = database.GetSqlStringCommand(sql);
            DataSet dataSet = new DataSet();
            // The table is created and added under the name that LoadDataSet is told to fill, so
            // the distinct MCONME values land in a table of that name.
            DataTable table = new DataTable("MCONME");
            dataSet.Tables.Add(table);
            // LoadDataSet fills the named table in the existing DataSet rather than returning a
            // new one.
            database.LoadDataSet(dbCommand, dataSet, "MCONME");

            table = new DataTable("DEPNAME");
            // Reuses the database and DataSet, so one call returns both lists side by side: table
            // MCONME and table DEPNAME.
            sql = string.Format(SQL_TSM_FUNDCONCEPTPLATEDIS, "DEPNAME");
            dbCommand = database.GetSqlStringCommand(sql);
            database.LoadDataSet(dbCommand, dataSet, "DEPNAME");
            // Holds two tables, one per column, each with that column's distinct values.
            return dataSet;
        }
        /// <summary>
        /// 根据管理公司获取筛选后的
        /// </summary>
        /// <param name="_ManageList"></param>
        /// <returns></returns>
        public DataSet Get_FundByManage(StringCollection _ManageList)
        {
            // Filters fund codes by the MCONME column; the strings in the list go into the IN
            // clause as given.
            return GetFundCod(_ManageList, "MCONME");
        }
        /// <summary>
        /// 根据部门名称获取页面
        /// </summary>
        /// <param name="_DepNameList"></param>
        /// <returns></returns>
        public DataSet Get_FundByDepName(StringCollection _DepNameList)
        {
            // Filters fund codes by the DEPNAME column, through the same helper as
            // Get_FundByManage.
            return GetFundCod(_DepNameList, "DEPNAME");
        }

        /// <summary>
        /// Shared by the two fund filters: _ColName picks the column, and the list supplies the IN
        /// values.
        /// </summary>
        private DataSet GetFundCod(StringCollection _DepNameList, string _ColName)
        {
            string Sql = string.Empty;
            string _strCode = string.Empty;
            // A null or empty list returns every distinct fund CODE, with no filter on any column.
            if (_DepNameList == null || _DepNameList.Count == 0)
            {
                Sql = SQL_TSM_FUNDCONCEPTPLATE;
            }
            else
            {
                // The column name is placed into the SQL text directly; the two public callers
                // pass only MCONME or DEPNAME.
                Sql = SQL_TSM_FUNDCONCEPTPLATE + " where  " + _ColName + "  in ({0})";
                // Entries are joined with " , " without adding quotes, so text values must arrive
                // already quoted: 'X' and 'Y' become 'X' , 'Y'.
                foreach (string head in _DepNameList)
                {
                    if (_strCode == string.Empty)
                    {
                        _strCode = head;
                    }
                    else
                    {
                        _strCode = _strCode + " , " + head;
                    }
                }
            }

            Database database = DatabaseFactory.CreateDatabase(
                EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            // Formatting only happens when values were joined, because the filter-free query has
            // no {0} slot.
            if (_strCode != string.Empty)
            {
                Sql = string.Format(Sql, _strCode);
            }
            DbCommand dbCommand = database.GetSqlStringCommand(Sql);
            // Returns one table of distinct fund CODE values.
            return database.ExecuteDataSet(dbCommand);
        }
        /// <summary>
        /// 执行stockindex脚本拿到Code
        /// </summary>
        /// <param name="_strList"></param>
        /// <returns></returns>
        public DataSet Get_TSM_STOCKINDEX(StringCollection _strList)
        {
            // Follows the same pattern as GetFundCod, but filters TSM_STOCKINDEX on INDEXCODE.
            string Sql = string.Empty;
            string _strCode = string.Empty;
            // A null or empty list returns every distinct CODE in TSM_STOCKINDEX.
            if (_strList == null || _strList.Count == 0)
            {
                Sql = SQL_TSM_STOCKINDEX_SELECT;
            }
            else
            {
                Sql = SQL_TSM_STOCKINDEX_SELECT + " where INDEXCODE in ({0})";
                // Codes are joined with " , " and no quotes are added, so each entry must already
                // be a valid SQL literal for INDEXCODE: 'A' and 'B' become 'A' , 'B'.
                foreach (string head in _strList)
                {
                    if (_strCode == string.Empty)
                    {
                        _strCode = head;
                    }
                    else
                    {
                        _strCode = _strCode + " , " + head;
                    }
                }
            }

            Database database = DatabaseFactory.CreateDatabase(
                EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            // The filter-free query has no {0}, so it is formatted only when codes were joined.
            if (_strCode != string.Empty)
            {
                Sql = string.Format(Sql, _strCode);
            }
            DbCommand dbCommand = database.GetSqlStringCommand(Sql);
            // Returns one table of distinct stock CODE values that belong to the listed indexes.
            return database.ExecuteDataSet(dbCommand);
        }
        #endregion

        #region 获取配置参数

        /// <summary>
        /// 获取配置参数
        /// </summary>
        /// <returns>返回配置参数</returns>
        public DataSet GetConfigTable()
        {
            // Opens the configured database anew on each call; nothing is cached, so every call
            // reads the current TCM_CONFIG rows.
            Database database = DatabaseFactory.CreateDatabase(
                EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_CONFIG_TABLE);
            return database.ExecuteDataSet(dbCommand);
        }

        #endregion

        /// <summary>
        /// 获取基金概念树
        /// </summary>
        /// <returns></returns>
        public DataSet GetTSM_FUNDCONCTREE()
        {
            // Returns the whole TSM_FUNDCONCTREE table in one DataTable.
            Database database = DatabaseFactory.CreateDatabase(
              EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_TSM_FUNDCONCTREE);
            return database.ExecuteDataSet(dbCommand);
        }

        #region 获取交易日

        /// <summary>
        /// 获取交易日
        /// </summary>
        /// <returns>返回交易日</returns>
        public DataSet GetTCM_HOLIDAYS()
        {
            // Returns every row of TCM_HOLIDAYS; the caller works out trading days from them.
            Database database = DatabaseFactory.CreateDatabase(
                EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_HOLIDAY_SELECT);
            return database.ExecuteDataSet(dbCommand);
        }

        #endregion

        #region 获取代码表

        /// <summary>
        /// 获取TCM_Code表
        /// </summary>
        /// <returns>返回查询结果</returns>
        public DataSet GetTCM_CodeTable()
        {
            // Returns the whole TCM_CODE table with no filter.
            Database database = DatabaseFactory.
                    CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_TCM_CODE_TABLE);
            return database.ExecuteDataSet(dbCommand);
        }

        #endregion

        #region 获取概念树存储过程中需要的数据VIEW

        #region 自定义查询
        /// <summary>
        /// 获取自定义查询个股部分的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetALONECODE_TREE_VIEW()
        {
            // The tree-view getters from here down to GetBANKCUSTOM_TREE_VIEW each open the
            // configured database and return their whole view as a one-table DataSet, running a
            // fresh query on every call.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_ALONECODE_TREE_VIEW);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取自定义查询个股部分的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetSTOCKCODE_TREE_VIEW()
        {
            // Reads STOCKCODE_TREE_VIEW, a different view from the ALONECODE one above, although
            // the two summaries read alike.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_STOCKCODE_TREE_VIEW);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取自定义查询债券部分的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetBONDCODE_TREE_VIEW()
        {
            // Reads BONDCODE_TREE_VIEW.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_BONDCODE_TREE_VIEW);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取自定义查询大盘部分的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetPUNDITCODE_TREE_VIEW()
        {
            // Reads PUNDITCODE_TREE_VIEW.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_PUNDITCODE_TREE_VIEW);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取自定义查询期货部分的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetFUTURESCODE_TREE_VIEW()
        {
            // Reads FUTURESCODE_TREE_VIEW.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_FUTURESCODE_TREE_VIEW);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取自定义查询指数部分的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetEXPONENTCODE_TREE_VIEW()
        {
            // Reads EXPONENTCODE_TREE_VIEW.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_EXPONENTCODE_TREE_VIEW);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取自定义查询银行部分的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetBANKCODE_TREE_VIEW()
        {
            // Reads BANKCODE_TREE_VIEW.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_BANKCODE_TREE_VIEW);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取自定义查询基金部分的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetFUNDCODE_TREE_VIEW()
        {
            // Reads FUNDCODE_TREE_VIEW.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_FUNDCODE_TREE_VIEW);
            return database.ExecuteDataSet(dbCommand);
        }
        /// <summary>
        /// 获取自定义查询个股部分的CustomView
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetSTOCKCUSTOM_TREE_VIEW()
        {
            // Reads the CUSTOM view for stocks; the CUSTOM views are separate views from the CODE
            // views above.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_STOCKCUSTOM_TREE_VIEW);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取自定义查询债券部分的CustomView
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetBONDCUSTOM_TREE_VIEW()
        {
            // Reads BONDCUSTOM_TREE_VIEW.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_BONDCUSTOM_TREE_VIEW);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取自定义查询大盘部分的CustomView
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetPUNDITCUSTOM_TREE_VIEW()
        {
            // Reads PUNDITCUSTOM_TREE_VIEW.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_PUNDITCUSTOM_TREE_VIEW);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取自定义查询期货部分的CustomView
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetFUTURESCUSTOM_TREE_VIEW()
        {
            // Reads FUTURESCUSTOM_TREE_VIEW.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_FUTURESCUSTOM_TREE_VIEW);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取自定义查询银行部分的CustomView
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetBANKCUSTOM_TREE_VIEW()
        {
            // Reads BANKCUSTOM_TREE_VIEW; no fund or index CUSTOM view is read here.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_BANKCUSTOM_TREE_VIEW);
            return database.ExecuteDataSet(dbCommand);
        }

        #endregion

        /// <summary>
        /// 获取主键的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetView_KEYS()
        {
            // Returns KeysData_View unfiltered.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_SELECT_KEYS);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取表信息Tree节点的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetTSM_FLDS()
        {
            // Runs the FieldData_View query, so despite the method name this returns the field
            // view and not the TSM_FLDS table, which GetTSMFLDSData reads.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_SELECT_FIELD);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取全部表信息的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetALONE_FLDS_VIEW()
        {
            // Returns ALONEALL_FLDS_VIEW unfiltered.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_ALONE_FLDS_VIEW);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取字段类型的View
        /// </summary>
        /// <returns></returns>
        public DataSet GetFLDS_TYPE_View()
        {
            // Returns FLDS_TYPE_View unfiltered.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_FLDS_TYPE_View);
            return database.ExecuteDataSet(dbCommand);

        }

        /// <summary>
        /// 获取TSM_FLDS表
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetTSMFLDSData()
        {
            // Reads the TSM_FLDS table itself.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_GetTSM_FLDS);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取单位的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetTCM_UNIT()
        {
            // Reads TCM_UNIT_View rather than the TCM_UNIT table.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_GetTCM_UNIT_View);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取数据类型表
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetTCM_DATATYPE()
        {
            // Returns TCM_DATATYPE unfiltered.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_GetTCM_DATATYPE);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取界面菜单表
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetTCM_UIMENU()
        {
            // Returns TCM_UIMENU unfiltered.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_GetTCM_UIMENU);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取数据库的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetTSM_DBS()
        {
            // Reads DataBase_View; Get_TSM_DBS further down reads the TSM_DBS table, so the two
            // similarly named methods return different sources.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_GetDataBase_View);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取模块类型的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet Get_TSM_MOUDLETYPE_View()
        {
            // Reads TCM_MOUDLETYPE_VIEW.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_GetTCM_MOUDLETYPE_View);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取关键字表
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetTCM_KEYS()
        {
            // Returns TCM_KEYS unfiltered.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_GetTCM_KEYS);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取关键字类型的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetTCM_KEYTYPE()
        {
            // Reads TCM_KEYTYPE_VIEW.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_GetTCM_KEYTYPE);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取表信息
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetTreeData()
        {
            // Runs the DataTree_View query.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_SELECT_USER);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取库、库信息的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetTableView()
        {
            // Runs the Table_View query.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_SELECT_TABLE);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取TCM_CODETYPE的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetTCM_CODETYPE()
        {
            // Returns TCM_CODETYPE unfiltered.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_GetTCM_CodeType);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取TRM_CONCCODE的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetTRM_CONCCODE()
        {
            // Returns TRM_CONCCODE unfiltered.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_GetTRM_CONCCODE);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取STOCKINFO_VIEW的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetTSM_STOCKINFO()
        {
            // Reads STOCKINFO_VIEW; the INFO getters that follow each read their own named view in
            // the same way.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_GetTSM_STOCKINFO);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取FUNDINFO_VIEW的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetTSM_FUNDINFO()
        {
            // Reads FUNDINFO_VIEW.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_GetTSM_FUNDINFO);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取WARRINFO_VIEW的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetTSM_WARRINFO()
        {
            // Reads WARRINFO_VIEW.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_GetTSM_WARRINFO);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取INDCINFO_VIEW的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetTSM_INDCINFO()
        {
            // Reads INDCINFO_VIEW.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_GetTSM_INDCINFO);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取FUTINFO_VIEW的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetTSM_FUTINFO()
        {
            // Reads FUTINFO_VIEW.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_GetTSM_FUTINFO);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取BONDINFO_VIEW的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetTSM_BONDINFO()
        {
            // Reads BONDINFO_VIEW.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_GetTSM_BONDINFO);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取BANKINFO_VIEW的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetTSM_BANKINFO()
        {
            // Reads BANKINFO_VIEW.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_GetTSM_BANKINFO);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取INDEXINFO_VIEW的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetTSM_INDEXINFO()
        {
            // Reads INDEXINFO_VIEW.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_GetTSM_INDEXINFO);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取TRM_CONCFLD的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetTRM_CONCFLD()
        {
            // Despite the TRM name, this reads the TSM_CONCFLD table.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_GetTRM_CONCFLD);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取TCM_LANG的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetTCM_LANG()
        {
            // Returns TCM_LANG unfiltered.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_GetTCM_LANG);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取TSM_DBS的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet Get_TSM_DBS()
        {
            // Reads the TSM_DBS table itself, unlike GetTSM_DBS, which reads DataBase_View.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_GetTSM_DBS);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取TSM_CONCOURSE的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetTSM_CONCOURSE()
        {
            // Returns TSM_CONCOURSE unfiltered.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_GetTSM_CONCOURSE);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取TSM_TBS的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetTSM_TBS()
        {
            // Returns TSM_TBS unfiltered.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_GetTSM_TBS);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取TSM_CONCTB的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetTRM_CONCTB()
        {
            // Despite the TRM name, this reads the TSM_CONCTB table.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_GetTRM_CONCTB);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取TRM_REPLACETYPE的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetTRM_REPLACETYPE()
        {
            // Returns TRM_REPLACETYPE unfiltered.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_GetTRM_REPLACETYPE);
            return database.ExecuteDataSet(dbCommand);
        }
        /// <summary>
        /// 获取TRM_UIMULLANG的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetTRM_UIMULLANG(int LANGTYPEID)
        {
            // This is the only fixed-string getter whose SQL takes a parameter; it returns the
            // rows for one language.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_GetTRM_UIMULLANG);
            // The language id is bound as a typed Int32 parameter that matches @LANGTYPEID in the
            // text, so the value is not spliced into the SQL string.
            database.AddInParameter(dbCommand, "LANGTYPEID", DbType.Int32, LANGTYPEID);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取TCM_LANGTYPE的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetTCM_LANGTYPE()
        {
            // Returns TCM_LANGTYPE unfiltered.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_GetTCM_LANGTYPE);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获取TSM_NODE的View
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetTSM_NODE()
        {
            // Returns TSM_NODE unfiltered.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_GetTSM_NODE);
            return database.ExecuteDataSet(dbCommand);
        }
        #endregion

        #region 获取数据列描述文件的方法
        /// <summary>
        /// 获取数据列表述文件
        /// </summary>
        /// <param name="_cTypeID">数据类型</param>
        /// <param name="_concID">概念id</param>
        /// <param name="_langType">语言类型</param>
        /// <returns>数据集</returns>
        public DataSet GetFieldData(int _cTypeID, int _concID, int _langType)
        {
            // The three filters are combined with AND, so a row is returned only when data type,
            // concept id and language all match.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            // The text is written inline rather than taken from SQL_SELECT_FIELD, because it
            // carries the three parameter placeholders.
            DbCommand dbCommand = database.GetSqlStringCommand("SELECT * FROM FieldData_View WHERE DATATYPEID=@CTYPEID AND CONCID=@CONCID AND LANGTYPEID=@LANGTYPEID");
            //查询数据类型：just listing or adjust listing.
            database.AddInParameter(dbCommand, "CTYPEID", DbType.Int32, _cTypeID);
            //查询主表id
            database.AddInParameter(dbCommand, "CONCID", DbType.Int32, _concID);
            //查询语言
            database.AddInParameter(dbCommand, "LANGTYPEID", DbType.Int32, _langType);
            // Returns at most one table, and it is empty when no row matches all three ids.
            return database.ExecuteDataSet(dbCommand);
        }


        /// <summary>
        /// 获取单位转换表述文件
        /// </summary>
        /// <param name="_unitID">单位id</param>
        /// <param name="_langType">语言类型</param>
        /// <returns>数据集</returns>
        public DataSet GetUnitData(int _unitID, int _langType)
        {
            // Filters TCM_UNIT_View on both the unit id and the language id, so each unit yields
            // only its row or rows for one language.
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand("SELECT * FROM TCM_UNIT_View WHERE UNITID=@UNITID AND LANGTYPEID=@LANGTYPEID");
            //查询单位
            database.AddInParameter(dbCommand, "UNITID", DbType.Int32, _unitID);
            //查询语言
            database.AddInParameter(dbCommand, "LANGTYPEID", DbType.Int32, _langType);
            // Returns a one-table DataSet that is empty when the unit has no entry in that
            // language.
            return database.ExecuteDataSet(dbCommand);
        }
        #endregion


        /// <summary>
        /// 数据导出模块进度条
        /// </summary>
        /// <param name="_ExportAttributeParameter"></param>
        /// <returns></returns>
        public bool ExportDataResult(DataQuery.ExportAttributeParameter _ExportAttributeParameter)
        {
            // Builds the paged SELECT for the requested page range. The same text goes to every
            // export procedure below, so the pages, sort keys and conditions chosen here decide
            // which rows end up in the file.
            string sqlStr = GetSQlText(_ExportAttributeParameter.FieldsList, _ExportAttributeParameter.OrderKeyDS, _ExportAttributeParameter.WhereCondition, _ExportAttributeParameter.WhereSpecialCondition,
                _ExportAttributeParameter.CurrentPage, _ExportAttributeParameter.LastPage, _ExportAttributeParameter.PageSize, _ExportAttributeParameter.DataTableName, _ExportAttributeParameter.IsSortNew, _ExportAttributeParameter.RowCount);

            // This runs after the SQL text is built, so GetSQlText receives the original value;
            // only code that reads the parameter object afterwards sees the empty string.
            if (_ExportAttributeParameter.WhereCondition == null)
            {
                _ExportAttributeParameter.WhereCondition = string.Empty;
            }

            //搜索总结果数
            int rowCountCompute = (_ExportAttributeParameter.LastPage - _ExportAttributeParameter.CurrentPage + 1) * (_ExportAttributeParameter.PageSize);
            //执行搜索语句
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            // Types 1 to 4 choose txt, csv, xls and dbf; any other value runs no export and still
            // reaches the true at the end.
            if (_ExportAttributeParameter.ExportType == 1) //txt文件
            {
                // The txt procedure gets the path without an extension, while the ".txt" file
                // beside it is deleted first, so a stale file is not left in place before the
                // procedure writes.
                if (File.Exists(_ExportAttributeParameter.FilePath + ".txt"))
                {
                    File.Delete(_ExportAttributeParameter.FilePath + ".txt");
                }
                // Column types are looked up only for text-like outputs, because they feed the
                // schema.ini entries written next.
                DataSet colInfoDs = GetColTypeInfo(_ExportAttributeParameter.DataTableName,
                                                      _ExportAttributeParameter.FieldListStr);
                // Writes schema.ini before the procedure runs, with the csv flag false, so the
                // Format key follows the column separator.
                WriteIniFile(_ExportAttributeParameter.FilePath, _ExportAttributeParameter.RowCompart,
                               _ExportAttributeParameter.ColCompart, colInfoDs, _ExportAttributeParameter.FileType, false);
                // The procedure receives the SQL text, the target path, the field list and the
                // expected row count; the file is written by the procedure, not by this process.
                DbCommand dbCommand = database.GetStoredProcCommand("p_exporttxt");
                database.AddInParameter(dbCommand, "@sqlstr", DbType.String, sqlStr);
                database.AddInParameter(dbCommand, "@path", DbType.String, _ExportAttributeParameter.FilePath);
                database.AddInParameter(dbCommand, "@fields", DbType.String, _ExportAttributeParameter.FieldListStr);
                database.AddInParameter(dbCommand, "@count", DbType.Int32, rowCountCompute);
                // ADO.NET counts CommandTimeout in seconds, so the export may run for up to 30
                // minutes before the call gives up.
                dbCommand.CommandTimeout = 1800;
                database.ExecuteNonQuery(dbCommand);
            }
            else if (_ExportAttributeParameter.ExportType == 2) //csv文件
            {
                // Same flow as the txt branch but with the ".csv" extension deleted first and the
                // csv flag set when schema.ini is written.
                if (File.Exists(_ExportAttributeParameter.FilePath + ".csv"))
                {
                    File.Delete(_ExportAttributeParameter.FilePath + ".csv");
                }
                DataSet colInfoDs = GetColTypeInfo(_ExportAttributeParameter.DataTableName,
                                                      _ExportAttributeParameter.FieldListStr);
                // The true flag makes WriteIniFile choose the Format from the file type rather
                // than from the column separator.
                WriteIniFile(_ExportAttributeParameter.FilePath, _ExportAttributeParameter.RowCompart,
                               _ExportAttributeParameter.ColCompart, colInfoDs, _ExportAttributeParameter.FileType, true);
                // csv also goes through the txt export procedure; only the schema.ini entries and
                // the deleted extension differ.
                DbCommand dbCommand = database.GetStoredProcCommand("p_exporttxt");
                database.AddInParameter(dbCommand, "@sqlstr", DbType.String, sqlStr);
                database.AddInParameter(dbCommand, "@path", DbType.String, _ExportAttributeParameter.FilePath);
                database.AddInParameter(dbCommand, "@fields", DbType.String, _ExportAttributeParameter.FieldListStr);
                database.AddInParameter(dbCommand, "@count", DbType.Int32, rowCountCompute);
                dbCommand.CommandTimeout = 1800;
                database.ExecuteNonQuery(dbCommand);
            }
            else if (_ExportAttributeParameter.ExportType == 3)  //xls文件
            {
                // The ".XLS" extension is checked in upper case; no schema.ini is written for this
                // type.
                if (File.Exists(_ExportAttributeParameter.FilePath + ".XLS"))
                {
                    File.Delete(_ExportAttributeParameter.FilePath + ".XLS");
                }
                // The Excel procedure also takes the source table name, which the text exports do
                // not pass.
                DbCommand dbCommand = database.GetStoredProcCommand("proc_exportexcel");
                database.AddInParameter(dbCommand, "@sqlQuery", DbType.String, sqlStr);
                database.AddInParameter(dbCommand, "@path", DbType.String, _ExportAttributeParameter.FilePath);
                database.AddInParameter(dbCommand, "@fields", DbType.String, _ExportAttributeParameter.FieldListStr);
                database.AddInParameter(dbCommand, "@tbname", DbType.String, _ExportAttributeParameter.DataTableName);
                database.AddInParameter(dbCommand, "@count", DbType.Int32, rowCountCompute);
                dbCommand.CommandTimeout = 1800;
                database.ExecuteNonQuery(dbCommand);
            }
            else if (_ExportAttributeParameter.ExportType == 4) //dbf文件
            {
                // For dbf, FilePath is taken as the complete file name, so no extension is added
                // before the existence check.
                if (File.Exists(_ExportAttributeParameter.FilePath))
                {
                    File.Delete(_ExportAttributeParameter.FilePath);
                }
                DbCommand dbCommand = database.GetStoredProcCommand("p_exportdbf");
                database.AddInParameter(dbCommand, "@sqlstr", DbType.String, sqlStr);
                database.AddInParameter(dbCommand, "@path", DbType.String, _ExportAttributeParameter.FilePath);
                // Only the dbf procedure gets BackUpFieldListStr, as @newfields, alongside the
                // original field list.
                database.AddInParameter(dbCommand, "@newfields", DbType.String, _ExportAttributeParameter.BackUpFieldListStr);
                database.AddInParameter(dbCommand, "@fields", DbType.String, _ExportAttributeParameter.FieldListStr);
                database.AddInParameter(dbCommand, "@count", DbType.Int32, rowCountCompute);
                dbCommand.CommandTimeout = 1800;
                database.ExecuteNonQuery(dbCommand);
            }
            // Reports true whatever branch ran; a failure shows up only as an exception from a
            // database or file call above.
            return true;
        }

        /// <summary>
        /// 获取列类型的集合
        /// </summary>
        /// <param name="_tbname">表名</param>
        /// <param name="_fields">列集合</param>
        /// <returns></returns>
        private DataSet GetColTypeInfo(string _tbname, string _fields)
        {
            // Returns the catalog type information for the listed fields, with rows in the order
            // the fields were given.
            string temp = _fields;
            //fields的顺序有可能有变化，需要按原来的顺序排列
            string[] splitfield = temp.Split(new char[1] { ',' });
            string fieldstr = string.Empty;
            // Wraps each name in quotes for the IN list: CODE,NAME becomes 'CODE','NAME'.
            foreach (string head in splitfield)
            {
                if (fieldstr == string.Empty)
                {
                    fieldstr = "'" + head + "'";
                }
                else
                {
                    fieldstr = fieldstr + @",'" + head + "'";
                }
            }

            // The table name goes inside the quoted sysobjects.name comparison, and the quoted
            // field list fills the IN clause.
            string sql = string.Format(SQL_ColInfo_Select, _tbname, fieldstr);
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(sql);
            dbCommand.CommandTimeout = 1800;
            DataSet ds = new DataSet();
            // An unnamed table is added, and its assigned name is what LoadDataSet is given, so
            // the result fills that same table.
            DataTable _dt = new DataTable();
            ds.Tables.Add(_dt);
            database.LoadDataSet(dbCommand, ds, ds.Tables[0].TableName);

            #region 按列顺序排列
            // Re-sorts the catalog rows into the requested field order. For the request NAME,CODE,
            // when the catalog returns CODE then NAME, the result is NAME then CODE.
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable returnDt = ds.Tables[0].Clone();
                DataRow row = returnDt.NewRow();
                // The outer loop follows the request, so a field named twice gets two rows, and a
                // field missing from the catalog gets none.
                foreach (string head in splitfield)
                {
                    foreach (DataRow r in ds.Tables[0].Rows)
                    {
                        // Matching ignores case, and the break stops at the first catalog row that
                        // matches.
                        if (r["colname"].ToString().ToLower() == head.ToLower())
                        {
                            row = returnDt.NewRow();
                            // Copies the values through ItemArray, because a DataRow cannot belong
                            // to two tables at once.
                            row.ItemArray = r.ItemArray;
                            returnDt.Rows.Add(row);
                            break;
                        }
                    }
                }
                // Swaps the unordered table for the ordered clone, so callers always see a single
                // table.
                ds.Tables.Clear();
                ds.Tables.Add(returnDt);
            }
            #endregion
            return ds;
        }
        /// <summary>
        /// 写schema.ini文件
        /// </summary>
        /// <param name="_fileName">文件名</param>
        /// <param name="_RowCompart">行分隔符</param>
        /// <param name="_ColCompart">列分隔符</param>
        /// <param name="_ColInfoDs">查询结果</param>
        /// <param name="_fileType">文件类型</param>
        /// <param name="_isCSV">是否csv</param>
        private void WriteIniFile(string _fileName, string _RowCompart, string _ColCompart, DataSet _ColInfoDs, string _fileType, bool _isCSV)
        {
            // Holds the shared static lock for the whole write, so concurrent exports cannot mix
            // keys in a shared schema.ini.
            lock (iniObject)
            {
                // Export paths arrive without an extension, so fi.Name is the bare file name, and
                // the keys go into a section under that name in a schema.ini in the same
                // directory.
                FileInfo fi = new FileInfo(_fileName);
                try
                {
                    // schema.ini is the file the Microsoft text driver reads for the layout of the
                    // files in its directory, which is why it sits next to the export.
                    string iniFileName = Path.Combine(fi.DirectoryName, "schema.ini");
                    string file = fi.Name;
                    // Declares that the first line of the file holds column names.
                    IniFile.IniWriteValue(file, "ColNameHeader", "True", iniFileName);
                    // The file type string is written unchanged as the CharacterSet value.
                    IniFile.IniWriteValue(file, "CharacterSet", _fileType, iniFileName);
                    if (_isCSV)  //csv文件格式设置
                    {
                        // For csv output a file type of exactly "1200" switches the Format to
                        // TabDelimited; every other value keeps CSVDelimited.
                        if (_fileType == "1200")
                            IniFile.IniWriteValue(file, "Format", "TabDelimited", iniFileName);
                        else
                            IniFile.IniWriteValue(file, "Format", "CSVDelimited", iniFileName);
                    }
                    else          //txt文件格式设置
                    {
                        // For txt output the Format follows the column separator: a comma maps to
                        // CSVDelimited and a tab to TabDelimited, while a pipe or semicolon is
                        // written as Delimited(x).
                        if (_ColCompart == @",")
                        {
                            IniFile.IniWriteValue(file, "Format", "CSVDelimited", iniFileName);
                        }
                        else if (_ColCompart == "\t")
                        {
                            IniFile.IniWriteValue(file, "Format", "TabDelimited", iniFileName);
                        }
                        else if (_ColCompart == @"|")
                        {
                            // With any separator other than these four, no Format key is written
                            // at all.
                            IniFile.IniWriteValue(file, "Format", "Delimited(" + _ColCompart + ")", iniFileName);
                        }
                        else if (_ColCompart == @";")
                        {
                            IniFile.IniWriteValue(file, "Format", "Delimited(" + _ColCompart + ")", iniFileName);
                        }
                    }

                    // Counts the columns so that the keys come out as Col1, Col2 and so on, in the
                    // order of the rows GetColTypeInfo returned.
                    int i = 0;
                    string col = string.Empty;
                    string text = string.Empty;
                    string colName = string.Empty;
                    string typeName = string.Empty;
                    int length = 0;

                    // When there is no column information, only the header, character set and
                    // format keys are written.
                    if (_ColInfoDs != null && _ColInfoDs.Tables.Count > 0)
                    {
                        foreach (DataRow row in _ColInfoDs.Tables[0].Rows)
                        {
                            i++;
                            col = "Col" + i.ToString();
                            colName = row["colname"].ToString();
                            typeName = row["typename"].ToString();
                            // syscolumns.length is a storage size in bytes, so an nvarchar(50)
                            // column reports 100 here and is written as Char Width 100.
                            length = Convert.ToInt32(row["length"]);

                            // Type names are compared in lower case; varchar and nvarchar of up to
                            // 254 become Char Width n, and longer ones become LongChar. A
                            // varchar(20) CODE column gives CODE Char Width 20.
                            if (typeName.ToLower() == "nvarchar" || typeName.ToLower() == "varchar")
                            {
                                if (length <= 254)
                                {
                                    text = colName + " Char Width " + length.ToString();
                                }
                                else
                                {
                                    text = colName + " LongChar Attribute 32";
                                }
                            }
                            else if (typeName.ToLower() == "decimal" || typeName.ToLower() == "numeric")
                            {
                                // decimal and numeric columns are declared as text 38 wide.
                                text = colName + " Char Width 38";
                            }
                            else if (typeName.ToLower() == "int")
                            {
                                text = colName + " Integer";
                            }
                            else if (typeName.ToLower() == "ntext" || typeName.ToLower() == "text")
                            {
                                text = colName + " LongChar Attribute 32";
                            }
                            else
                            {
                                // Every other type also falls back to Char Width 38, so dates,
                                // floats and bit columns are written as text columns.
                                text = colName + " Char Width 38";
                            }

                            // Writes the column entry, for example Col1=CODE Char Width 20 in the
                            // file's section.
                            IniFile.IniWriteValue(file, col, text, iniFileName);
                        }
                    }
                }
                catch (Exception e)
                {
                    // Any failure is appended to log.txt in the export directory and is not
                    // rethrown, so the export procedure still runs after a schema.ini error.
                    IO.WriteStrToFile(Path.Combine(fi.DirectoryName, "log.txt"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "5    " + e.ToString(), true);
                }
            }
        }

        /// <summary>
        /// 获取指定字段排序后的前100行数据
        /// </summary>
        /// <param name="TableName">表名称</param>
        /// <param name="FieldName">字段名称</param>
        /// <returns>返回指定字段排序后的前100行</returns>
        public DataSet GetFieldCount(string TableName, string FieldName)
        {
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            // With a null or empty table or field name, the method returns a DataSet that has no
            // tables at all, rather than an empty table.
            if (TableName != null && FieldName != null && TableName != string.Empty && FieldName != string.Empty)
            {
                // The text has no ORDER BY, so DISTINCT TOP 100 returns up to 100 non-null values
                // in whatever order the server produces them.
                DbCommand dbCommand = database.GetSqlStringCommand(string.Format(
                    "Select DISTINCT top 100 {0} from {1} where {2} is not null",
                     FieldName, TableName, FieldName));
                return database.ExecuteDataSet(dbCommand);
            }
            else
                return new DataSet();
        }

        /// <summary>
        /// 自定义条件查询数据Pager方法
        /// </summary>
        /// <returns>返回自定义条件查询数据</returns>
        public DataSet GetDataQueryPager(StringCollection fields, string conditions
                , int pageNo, int pageSize, out int rowCount, string tableName, StringCollection _statefields)
        {

            // Builds the full query; it does not limit rows to one page except when no fields are
            // given, where it selects top pageSize *.
            string selectSQL = GetDataQuerySQL(fields, conditions, tableName, _statefields, pageSize);
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            rowCount = 0;

            DbCommand dbCommand = database.GetSqlStringCommand(selectSQL);

            DataSet set = new DataSet();
            DataTable table = new DataTable(tableName);
            set.Tables.Add(table);
            // Every matching row is loaded into memory, and paging is then done on the client.
            database.LoadDataSet(dbCommand, set, tableName);
            // The reported rowCount is the total loaded, taken before any rows are removed.
            rowCount = table.Rows.Count;
            // Walks backwards so that RemoveAt does not shift indexes not yet visited. With pageNo
            // 2, pageSize 10 and 35 rows, only indexes 10 to 19 remain, and rowCount stays 35.
            for (int i = rowCount - 1; i >= 0; i--)
            {
                if (i < (pageNo - 1) * pageSize || i >= pageNo * pageSize)
                    table.Rows.RemoveAt(i);
            }

            return set;
        }

        /// <summary>
        /// 自定义条件查询数据Pager方法(新)
        /// </summary>
        /// <param name="fields"></param>
        /// <param name="conditions"></param>
        /// <param name="tableName"></param>
        /// <param name="_statefields"></param>
        /// <param name="database"></param>
        /// <returns>返回自定义条件查询数据</returns>
        public DataSet GetDataQueryCustom(StringCollection fields, string conditions, string tableName, StringCollection _statefields, Database database, string _randomName)
        {
            // Builds the latest-state query or the plain query; _randomName adds the code table to
            // the FROM list so the conditions can refer to it.
            string selectSQL = GetDataQuerySQLNew(fields, conditions, tableName, _statefields, _randomName);
            // A passed-in Database lets the list overload below run every struct against the same
            // configured database in which it created the code table.
            if (database == null)
                database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(selectSQL);
            // Allows up to 1800 seconds for these custom queries.
            dbCommand.CommandTimeout = 1800;

            DataSet set = new DataSet();
            DataTable table = new DataTable(tableName);
            set.Tables.Add(table);
            database.LoadDataSet(dbCommand, set, tableName);

            // Finds the first field written with square brackets and gives its result column back
            // the bracketed name, for example column Open is renamed [Open].
            foreach (string str in fields)
            {
                if (str.Contains("["))
                {
                    if (set != null && set.Tables.Count > 0)
                    {
                        foreach (DataColumn column in set.Tables[0].Columns)
                        {
                            // The comparison ignores case and matches the whole bracketed name, so
                            // a column is renamed only when the field equals "[" plus the column
                            // name plus "]".
                            if (str.ToLower().CompareTo("[" + column.ColumnName.ToLower() + "]") == 0)
                            {
                                column.ColumnName = str;
                                break;
                            }
                        }
                    }
                    // Leaves the outer loop after the first bracketed field, so at most one column
                    // is renamed per call.
                    break;
                }
            }
            // Returns one table, named after the data table, holding the selected fields.
            return set;
        }

        /// <summary>
        /// 获取数据列表Pager方法
        /// </summary>
        /// <param name="codeList__"></param>
        /// <returns></returns>
        public DataSet GetDataQueryCustom(List<EnumClass.QueryDataStruct> _QueryDataStructList, StringCollection _codeList, string _randomName)
        {
            // Collects one table per struct that produced a result, in list order.
            DataSet resultDs = new DataSet();
            DataSet tempDs = new DataSet();

            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            try
            {
                // A non-empty _randomName means the codes are first written to a table of that
                // name, which the queries can join against.
                if (_randomName != string.Empty)
                {
                    // Turns the codes into a one-column DataSet, whose rows are all new and so all
                    // get inserted by CreateTempDt.
                    DataSet tempCodeDs = ListConvertDataSet(_codeList);
                    CreateTempDt(tempCodeDs, database, _randomName);
                }
                // Each struct is run in turn against the same Database, so the code table created
                // above is visible to every query.
                foreach (EnumClass.QueryDataStruct _queryDataStruct in _QueryDataStructList)
                {
                    // Appends the code column to the struct's own field list, so it becomes the
                    // last field, which the SQL builders use as the join column between b and the
                    // data table. Running the same struct twice appends it twice.
                    _queryDataStruct._fieldsList.Add(_queryDataStruct.CodeName);
                    // Any query type other than EnumNormal goes to the listing-day query, which
                    // neither joins nor reads the code table.
                    if (_queryDataStruct._QueryID != Convert.ToInt32(EnumClass.QueryType.EnumQueryType.EnumNormal))
                    {
                        tempDs = GetDataQueryFristListing(_queryDataStruct._fieldsList, _queryDataStruct.conditions, _queryDataStruct.TbName, Convert.ToInt32(_queryDataStruct._QueryID), database);
                    }
                    else
                    {
                        tempDs = GetDataQueryCustom(_queryDataStruct._fieldsList, _queryDataStruct.conditions, _queryDataStruct.TbName, _queryDataStruct._statefields, database, _randomName);
                    }
                    if (tempDs != null && tempDs.Tables.Count > 0)
                    {
                        // Renames the first columns by position, in alias order, so there must be
                        // no more aliases than result columns; any columns after the aliases keep
                        // their own names.
                        for (int i = 0; i < _queryDataStruct._aliasList.Count; i++)
                        {
                            tempDs.Tables[0].Columns[i].ColumnName = _queryDataStruct._aliasList[i];
                        }
                        // Adds the number of tables already collected to the name, so the second
                        // result from table STK becomes STK1, and the DataSet never holds two
                        // tables with the same name.
                        tempDs.Tables[0].TableName = tempDs.Tables[0].TableName + resultDs.Tables.Count.ToString();
                        // Copy gives a table that is not owned by tempDs, which a DataSet requires
                        // before it will add a table.
                        resultDs.Tables.Add(tempDs.Tables[0].Copy());
                    }
                }
                return resultDs;
            }
            catch (Exception _exp)
            {
                // Errors go to the caller, but the finally block below still runs first.
                throw _exp;
            }
            finally
            {
                // The code table is dropped whether the queries succeeded or threw, matching the
                // condition under which it was created.
                if (_randomName != string.Empty)
                {
                    DropTempDt(database, _randomName);
                }
            }
        }

        /// <summary>
        /// 把List集合转化为DataSet数据集
        /// </summary>
        /// <param name="_codeList">股票代码列表</param>
        /// <returns>返回DataSet</returns>
        public DataSet ListConvertDataSet(StringCollection _codeList)
        {
            // Builds a DataSet with one table and one nullable CODE string column.
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataColumn code = new DataColumn("CODE", Type.GetType("System.String"));
            code.AllowDBNull = true;
            dt.Columns.Add(code);
            DataRow row = dt.NewRow();
            // Each code becomes a row in Added state; nothing calls AcceptChanges, which is what
            // makes UpdateDataSet insert them later.
            foreach (string head in _codeList)
            {
                row = dt.NewRow();
                row["CODE"] = head;
                dt.Rows.Add(row);
            }
            ds.Tables.Add(dt);
            return ds;
        }

        /// <summary>
        /// 创建临时表
        /// </summary>
        /// <param name="_codeDs"></param>
        /// <param name="_randomName"></param>
        private void CreateTempDt(DataSet _codeDs, Database _Database, string _randomName)
        {
            // The table name goes straight into the DDL, and its only column holds codes of up to
            // 50 characters.
            string sql = "create table " + _randomName + " (CODE nvarchar(50))  ";
            DbCommand dbCmd = _Database.GetSqlStringCommand(sql);
            _Database.ExecuteNonQuery(dbCmd);
            // A one-row insert per DataRow; @CODE is bound to the source column CODE below.
            sql = "insert into " + _randomName + " select @CODE";
            dbCmd = _Database.GetSqlStringCommand(sql);
            // Binding to the source column with DataRowVersion.Current makes each row's CODE value
            // feed the insert.
            _Database.AddInParameter(dbCmd, "CODE", DbType.String, "CODE", DataRowVersion.Current);
            // Only the insert command is supplied, which suffices because every row is newly
            // added; Transactional means the rows are inserted all together or not at all.
            _Database.UpdateDataSet(_codeDs, _codeDs.Tables[0].TableName, dbCmd, null, null, UpdateBehavior.Transactional);
        }

        /// <summary>
        /// Drops the table by name; the list overload of GetDataQueryCustom calls this from its
        /// finally block.
        /// </summary>
        private void DropTempDt(Database _Database, string _randomName)
        {
            string sql = "Drop table " + _randomName;
            DbCommand dbCmd = _Database.GetSqlStringCommand(sql);
            _Database.ExecuteNonQuery(dbCmd);
        }
        /// <summary>
        /// 获取Sql语句的查询字符串(新)
        /// </summary>
        /// <param name="fields"></param>
        /// <param name="conditions"></param>
        /// <param name="tableName"></param>
        /// <param name="_statefields"></param>
        /// <returns></returns>
        private string GetDataQuerySQLNew(StringCollection fields, string conditions, string tableName, StringCollection _statefields, string _randomName)
        {
            // Produces a query that keeps, for each code, the rows whose state fields equal their
            // maximum, optionally with the code table joined in.
            string field = string.Empty;
            string _fiedsLs = string.Empty;
            string _strDetail = string.Empty;
            bool blTag = true;
            // For each state field s, it adds MAX(s) as MAXs to the inner select and b.MAXs =
            // table.s to the outer join condition.
            if (_statefields != null && _statefields.Count > 0)
            {
                for (int i = 0; i < _statefields.Count; i++)
                {
                    string temp = string.Format("MAX({0}) as MAX{1}", _statefields[i], _statefields[i]);
                    _fiedsLs = _fiedsLs + string.Format("{0},", temp);
                    // Only the last condition lacks the trailing and, so with the state fields
                    // Trddt and Seq the join reads b.MAXTrddt = T.Trddt and b.MAXSeq = T.Seq.
                    if (i == _statefields.Count - 1)  //最后一个字段
                    {
                        _strDetail = _strDetail + string.Format(" b.MAX{0} = {1}.{2}", _statefields[i], tableName, _statefields[i]);
                    }
                    else
                    {
                        _strDetail = _strDetail + string.Format(" b.MAX{0} = {1}.{2} and ", _statefields[i], tableName, _statefields[i]);
                    }
                }
                // The last entry of fields, which is the code column appended by the caller,
                // closes the inner select list, so the inner query returns one row per code group.
                _fiedsLs = _fiedsLs + string.Format("{0}", fields[fields.Count - 1]);
            }
            else
            {
                blTag = false;
            }

            // Every field is prefixed with the table name, so the fields Open and Stkcd of table T
            // become T.Open,T.Stkcd.
            if (fields != null && fields.Count != 0)
            {
                foreach (string head in fields)
                {
                    field = field + string.Format(@"{0}.{1},", tableName, head);
                }
            }

            // Drops the trailing comma; fields must not be empty here, because Substring(0, -1)
            // throws.
            field = field.Substring(0, field.Length - 1);

            string selectSQL = string.Empty;
            if (blTag)
            {
                //取group by之前、第一个and之后的条件
                string outerCondition = conditions.ToLower().Substring(0, conditions.ToLower().IndexOf("group by"));
                // Drops everything up to and including the first "and", so " and t.a=x.code and
                // t.d<5 group by ..." becomes " t.a=x.code and t.d<5 ".
                outerCondition = outerCondition.Substring(outerCondition.IndexOf("and") + 3, outerCondition.Length - outerCondition.IndexOf("and") - 3);
                // Then keeps the text from the next "and", here "and t.d<5 ", which is appended to
                // the outer query. The conditions need at least two "and"s before group by, and
                // the text copied is lower case.
                outerCondition = outerCondition.Substring(outerCondition.IndexOf("and"), outerCondition.Length - outerCondition.IndexOf("and"));
                if (_randomName == string.Empty)
                {
                    // Inner query b groups the filtered rows; the outer query joins b back to the
                    // table on the max state values and on the code column, keeps updatestate
                    // other than 2, and applies the copied conditions again to the outer rows.
                    selectSQL = string.Format(@"select {0} from (select {1} from {2} where 1=1 {3} ) as b,{4} where {5} and b.{6} = {7}.{8} and {7}.updatestate <>2 {9}", field, _fiedsLs, tableName, conditions, tableName, _strDetail, fields[fields.Count - 1], tableName, fields[fields.Count - 1], outerCondition);
                }
                else
                {
                    // The same shape, with the code table added to the inner FROM so that the
                    // conditions can join against it.
                    selectSQL = string.Format(@"select {0} from (select {1} from {2} where 1=1 {3} ) as b,{4} where {5} and b.{6} = {7}.{8} and {7}.updatestate <>2 {9}", field, _fiedsLs, tableName + "," + _randomName, conditions, tableName, _strDetail, fields[fields.Count - 1], tableName, fields[fields.Count - 1], outerCondition);
                }
            }
            else
            {
                if (_randomName == string.Empty)
                {
                    // With no state fields the query is a plain filtered select; the conditions
                    // come right after where 1=1, so they must start with a connective such as "
                    // and".
                    selectSQL = string.Format(@"select {0} from {1} where 1=1 {2}", field, tableName, conditions + " and " + tableName + ".updatestate <>2");
                }
                else
                {
                    // Adds the code table to the FROM list as a cross join, which the conditions
                    // are expected to restrict.
                    selectSQL = string.Format(@"select {0} from {1} where 1=1 {2}", field, tableName + "," + _randomName, conditions + " and " + tableName + ".updatestate <>2");
                }
            }
            return selectSQL;
        }

        /// <summary>
        /// 获取Sql语句的查询字符串
        /// </summary>
        /// <param name="fields"></param>
        /// <param name="conditions"></param>
        /// <param name="tableName"></param>
        /// <param name="_statefields"></param>
        /// <returns></returns>
        private string GetDataQuerySQL(StringCollection fields, string conditions, string tableName, StringCollection _statefields, int pageSize)
        {
            // Same construction as GetDataQuerySQLNew, without the outer repeat of the conditions
            // and without the code table.
            string field = string.Empty;
            string _fiedsLs = string.Empty;
            string _strDetail = string.Empty;
            bool blTag = true;
            // Each state field s adds MAX(s) as MAXs to the inner list and b.MAXs = table.s to the
            // outer join.
            if (_statefields != null && _statefields.Count > 0)
            {
                for (int i = 0; i < _statefields.Count; i++)
                {
                    string temp = string.Format("MAX({0}) as MAX{1}", _statefields[i], _statefields[i]);
                    _fiedsLs = _fiedsLs + string.Format("{0},", temp);
                    if (i == _statefields.Count - 1)  //最后一个字段
                    {
                        _strDetail = _strDetail + string.Format(" b.MAX{0} = {1}.{2}", _statefields[i], tableName, _statefields[i]);
                    }
                    else
                    {
                        _strDetail = _strDetail + string.Format(" b.MAX{0} = {1}.{2} and ", _statefields[i], tableName, _statefields[i]);
                    }
                }
                // The last field, the code column, ends the inner select list and is the column
                // the outer query joins on.
                _fiedsLs = _fiedsLs + string.Format("{0}", fields[fields.Count - 1]);
            }
            else
            {
                blTag = false;
            }

            if (fields != null && fields.Count != 0)
            {
                foreach (string head in fields)
                {
                    field = field + string.Format(@"{0}.{1},", tableName, head);
                }
            }

            // Without fields the query becomes top pageSize *, the one case in which
            // GetDataQueryPager loads no more than one page of rows.
            if (field == string.Empty)
            {
                field = string.Format(@"top {0} *", pageSize);
            }
            else
            {
                field = field.Substring(0, field.Length - 1);
            }

            string selectSQL = string.Empty;
            if (blTag)
            {
                // The inner query groups by whatever the conditions contain, and the outer query
                // joins the group maxima back to the table on the state fields and the last field,
                // excluding updatestate 2.
                selectSQL = string.Format(@"select {0} from (select {1} from {2} where 1=1 {3} ) as b,{4} where {5} and b.{6} = {7}.{8} and {7}.updatestate <>2", field, _fiedsLs, tableName, conditions, tableName, _strDetail, fields[fields.Count - 1], tableName, fields[fields.Count - 1]);
            }
            else
            {
                // A plain select; conditions must start with a connective, because they follow
                // where 1=1 directly.
                selectSQL = string.Format(@"select {0} from {1} where 1=1 {2}", field, tableName, conditions + " and " + tableName + ".updatestate <>2");
            }
            return selectSQL;
        }

        /// <summary>
        /// 首发数据通过DataBase Pager方法
        /// </summary>
        /// <param name="fields">字段列表</param>
        /// <param name="conditions">条件列表</param>
        /// <param name="tableName">表名</param>
        /// <param name="_querytype">查询类型</param>
        /// <param name="database">数据库连接</param>
        /// <returns>返回查询结果</returns>
        public DataSet GetDataQueryFristListing(StringCollection fields, string conditions
             , string tableName, int _querytype, Database database)
        {
            #region 拼装查询条件

            // Prefixes each field with the table name; fields must not be empty, because the
            // trailing comma is removed by Substring below.
            string field = string.Empty;
            if (fields != null && fields.Count != 0)
            {
                foreach (string head in fields)
                {
                    field = field + string.Format(@"{0}.{1},", tableName, head);
                }
            }
            field = field.Substring(0, field.Length - 1);
            // A null Database is replaced with the configured one, so this method can also be
            // called on its own.
            if (database == null)
                database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());

            #endregion

            #region 查询股票数据
            string selectSQL = string.Empty;
            // The query type chooses the stock, bond or fund listing-day template; each joins the
            // info table on its listing date, so only rows from the listing day come back.
            if (_querytype == Convert.ToInt32(EnumClass.QueryType.EnumQueryType.EnumStockLst))
            {
                selectSQL = string.Format(SQL_LSTDT_SELECT, field, tableName);
            }
            else if (_querytype == Convert.ToInt32(EnumClass.QueryType.EnumQueryType.EnumBondLst))
            {
                selectSQL = string.Format(SQL_BONDLSTDT_SELECT, field, tableName);
            }
            else if (_querytype == Convert.ToInt32(EnumClass.QueryType.EnumQueryType.EnumFundLst))
            {
                selectSQL = string.Format(SQL_FUNDLSTDT_SELECT, field, tableName);
            }
            // Conditions are appended after the template's WHERE, so they must start with " and";
            // null or empty conditions add nothing.
            if (conditions != null && conditions != string.Empty && conditions != "")
            {
                selectSQL = selectSQL + conditions;
            }
            DbCommand dbCommand = null;

            dbCommand = database.GetSqlStringCommand(selectSQL);
            DataSet set = new DataSet();
            DataTable table = new DataTable(tableName);
            set.Tables.Add(table);
            // Loads the rows into a table named after the data table, which the caller then
            // renames with aliases and a numeric suffix.
            database.LoadDataSet(dbCommand, set, tableName);

            return set;
            #endregion
        }


        /// <summary>
        /// 获取字段列表的语句
        /// </summary>
        /// <param name="fields">字段</param>
        /// <returns>返回字符串</returns>
        private string GetFieldList(string[] fields, string tableSign)
        {
            // The format is either {0}, or sign.{0},, so the fields CODE, empty and NAME with sign
            // A give A.CODE,A.NAME.
            string str = string.Empty;
            if (string.IsNullOrEmpty(tableSign))
                str = "{0},";
            else
                str = tableSign + ".{0},";

            string fieldStr = string.Empty;
            if (fields != null && fields.Length > 0)
            {
                foreach (string head in fields)
                {
                    // Empty names are skipped, so they add neither a column nor a stray comma.
                    if (!string.IsNullOrEmpty(head))
                    {
                        fieldStr += string.Format(str, head);
                    }
                }
            }
            // When no name remains, the list is *, which selects every column.
            if (fieldStr == string.Empty)
            {
                fieldStr = "*";
            }
            else
            {
                fieldStr = fieldStr.Substring(0, fieldStr.Length - 1);
            }
            return fieldStr;
        }

        /// <summary>
        /// 获取数据字典中的关键字
        /// </summary>
        /// <param name="keyWord">关键字列名</param>
        /// <returns>返回字符串</returns>
        private List<string> GetKeyWord(string keyWord, DataSet orderKeyDS)
        {
            // Returns the non-blank values of one key column from the first table of orderKeyDS,
            // in row order.
            List<string> keyList = new List<string>();
            // A null DataSet gives an empty list, which GetOrderField turns into an ORDER BY on
            // updateid alone.
            if (orderKeyDS == null)
            {
                return keyList;
            }
            DataTable dt = orderKeyDS.Tables[0];
            DataView dv = dt.DefaultView;
            // The filter stays set on the table's shared DefaultView after return, and each later
            // call replaces it.
            dv.RowFilter = keyWord + " is not null";
            if (dv.Count > 0)
            {
                // dv.Count only decides whether any non-null value exists; the loop then walks
                // every row of the underlying table, and the blank check below is what skips
                // nulls, since DBNull prints as empty.
                foreach (DataRow head in dv.Table.Rows)
                {
                    if (!string.IsNullOrEmpty(head[keyWord].ToString().Trim()))
                    {
                        // The untrimmed value is kept, so surrounding spaces end up in the column
                        // name used in the SQL.
                        keyList.Add(head[keyWord].ToString());
                    }
                }
            }
            return keyList;
        }

        /// <summary>
        /// 获取表名列名
        /// </summary>
        /// <param name="key"></param>
        /// <param name="sign"></param>
        /// <returns></returns>
        private string GetKeySign(string key, string sign)
        {
            // Builds sign.key when a table alias is given, for example A.CODE, and the bare key
            // otherwise.
            if (!string.IsNullOrEmpty(sign))
            {
                return sign + "." + key;
            }
            else
            {
                return key;
            }
        }

        /// <summary>
        /// 有关键字的情况下排序
        /// </summary>
        /// <param name="orderList"></param>
        /// <param name="IsReverse"></param>
        /// <returns></returns>
        private string GetOrderField(List<string> codeList, List<string> generalList, List<string> otherList, bool IsNew, string sign, bool IsReverse)
        {
            // Builds the ORDER BY clause; IsNew chooses the priority of key groups, and IsReverse
            // flips the directions for the backward scan in GetSQlText.
            string orderField = string.Empty;
            string ascString = " asc,";
            string descString = " desc,";
            string updateState = " updateid ";
            // Without any keys the order is updateid descending, or ascending... no: the order is
            // updateid descending, whatever IsReverse is, so the reverse page shape sorts the same
            // way as the forward one here.
            if (codeList.Count == 0 && generalList.Count == 0 && otherList.Count == 0) //没有关键字，用由update状态字段降序排序的记录先出来
            {
                orderField = orderField + this.GetKeySign(updateState, sign) + descString;
                orderField = orderField.Substring(0, orderField.Length - 1);
                return " ORDER BY " + orderField;
            }

            // First-listing order: code keys, then general keys, then other keys, then updateID,
            // all in one direction. With CODE and DT as keys the result is ORDER BY CODE asc,DT
            // asc,updateID asc, or all desc when reversed.
            if (!IsNew) //首发
            {
                List<string> temp = GetOrderList(codeList, generalList, otherList, IsNew);
                if (IsReverse)
                {
                    orderField = orderField + this.GetOrderBYString(temp, descString, sign);
                }
                else
                {
                    orderField = orderField + this.GetOrderBYString(temp, ascString, sign);
                }
            }
            else //新增
            {
                // Added-data order mixes directions: general and other keys descending, code keys
                // ascending and updateid descending, and reversing flips each one, for example DT
                // asc,CODE desc, updateid asc.
                if (IsReverse)
                {
                    orderField = orderField + this.GetOrderBYString(generalList, ascString, sign);
                    orderField = orderField + this.GetOrderBYString(otherList, ascString, sign);
                    orderField = orderField + this.GetOrderBYString(codeList, descString, sign);
                    orderField = orderField + this.GetKeySign(updateState, sign) + ascString;
                }
                else
                {
                    orderField = orderField + this.GetOrderBYString(generalList, descString, sign);
                    orderField = orderField + this.GetOrderBYString(otherList, descString, sign);
                    orderField = orderField + this.GetOrderBYString(codeList, ascString, sign);
                    orderField = orderField + this.GetKeySign(updateState, sign) + descString;
                }
            }

            // Each part ends with a comma, so the last character is removed before ORDER BY is
            // prefixed.
            orderField = orderField.Substring(0, orderField.Length - 1);
            return " ORDER BY " + orderField;
        }

        /// <summary>
        /// 用列表组织ORDER BY后的字多个串
        /// </summary>
        /// <param name="stringList">表名或列名组成的列表</param>
        /// <param name="orderString">降序或升序</param>
        /// <returns>返回字符串</returns>
        private string GetOrderBYString(List<string> stringList, string orderString, string sign)
        {
            // Gives each non-empty name the same direction and a trailing comma, for example CODE
            // asc,DT asc,.
            string orderField = string.Empty;
            foreach (string head in stringList)
            {
                if (!string.IsNullOrEmpty(head))
                {
                    orderField = orderField + this.GetKeySign(head, sign) + orderString;
                }
            }
            return orderField;
        }

        /// <summary>
        /// 获取排序后字段列表
        /// </summary>
        /// <param name="orderList">字段名称</param>
        /// <returns></returns>
        private string GetOrderString(List<string> orderList)
        {
            // Joins the names with commas for the select list of subquery B.
            string orderString = string.Empty;
            string splitsign = ",";
            foreach (string head in orderList)
            {
                if (!string.IsNullOrEmpty(head))
                {
                    orderString = orderString + head + splitsign;
                }
            }

            // The list must contain a name, because Substring(0, -1) throws on an empty result;
            // GetOrderList always supplies at least updateID.
            orderString = orderString.Substring(0, orderString.Length - 1);
            return orderString;
        }


        /// <summary>
        /// 按优先次序生成关键字列表
        /// </summary>
        /// <param name="OrderKeyList">代码列表</param>
        /// <param name="generalList">概要列表</param>
        /// <param name="otherList">其它列表</param>
        /// <param name="IsNew">是否按新增、非按首发</param>
        /// <returns>返回列表</returns>
        private List<string> GetOrderList(List<string> codeList, List<string> generalList, List<string> otherList, bool IsNew)
        {
            // Merges the key groups in priority order; this order drives the B select list and the
            // join and null checks that GetSQlText uses.
            List<string> orderList = new List<string>();
            if (!IsNew)
            {
                orderList.AddRange(codeList);
                orderList.AddRange(generalList);
                orderList.AddRange(otherList);
            }
            else
            {
                orderList.AddRange(generalList);
                orderList.AddRange(otherList);
                orderList.AddRange(codeList);
            }
            // updateID is always appended last as the final sort key, so rows with equal key
            // values still sort the same way on every page.
            orderList.Add("updateID");
            return orderList;
        }

        /// <summary>
        /// 字段顺序相関子查询关键字描述文件
        /// </summary>
        /// <param name="orderList">字段名称</param>
        /// <returns>返回字符串</returns>
        private string GetSortJoin(List<string> orderList)
        {
            // Builds the LEFT JOIN condition between A and B on every sort key, so a row of A
            // pairs with a row of B only when all keys match.
            string temp = string.Empty;
            foreach (string head in orderList)
            {
                if (!string.IsNullOrEmpty(head))
                {
                    temp += string.Format(@" A.{0}=B.{1} AND", head, head);
                }
            }
            // Removes the final AND, so the keys CODE and updateID give " A.CODE=B.CODE AND
            // A.updateID=B.updateID ".
            temp = temp.Substring(0, temp.Length - 3);
            return temp;
        }

        /// <summary>
        /// 获得相関子查询where条件的关键字描述文件
        /// </summary>
        /// <param name="orderList">字段名称</param>
        /// <returns>返回字符串</returns>
        private string GetSortNull(List<string> orderList)
        {
            // Adds a B.key IS NULL test for each key, which keeps only the rows of A that found no
            // match in B, meaning the rows that are not being skipped.
            string temp = string.Empty;
            foreach (string head in orderList)
            {
                if (!string.IsNullOrEmpty(head))
                {
                    temp += string.Format(@" AND B.{0} IS NULL ", head);
                }
            }
            return temp;
        }

        /// <summary>
        /// 获得SQL语句
        /// </summary>
        /// <param name="fields"></param>
        /// <param name="conditions"></param>
        /// <param name="startPageNo"></param>
        /// <param name="endPageNo"></param>
        /// <param name="pageSize"></param>
        /// <param name="tableName"></param>
        /// <param name="IsNew"></param>
        /// <param name="rowCount"></param>
        /// <returns></returns>
        private string GetSQlText(string[] fields, DataSet orderKeyDS, string conditions, string specialcondition,
                               int startPageNo, int endPageNo, int pageSize, string tableName, bool IsNew, int rowCount)
        {
            // The A-prefixed field list is used below to see which sort keys are already selected.
            string temp = GetFieldList(fields, @"A");   //前缀：A.编码””代表无前缀

            List<string> codeList = GetKeyWord("CODEKEYWORD", orderKeyDS);
            List<string> generalList = GetKeyWord("GENERALKEYWORD", orderKeyDS);
            List<string> otherList = GetKeyWord("OTHERKEYWORD", orderKeyDS);
            // The unprefixed orders serve subquery B and the outer re-sort, and the prefixed ones
            // serve the A-side selects.
            string orderField = GetOrderField(codeList, generalList, otherList, IsNew, string.Empty, false);    //字段，红字
            string reverseorderField = GetOrderField(codeList, generalList, otherList, IsNew, string.Empty, true);
            List<string> orderList = GetOrderList(codeList, generalList, otherList, IsNew);
            string split = GetOrderString(orderList);   //字段，黑字
            string includeList = GetSortJoin(orderList);
            string nullList = GetSortNull(orderList);
            string orderField_prefixed = GetOrderField(codeList, generalList, otherList, IsNew, @"A", false);   //有前缀的字段
            string reverseorderField_prefixed = GetOrderField(codeList, generalList, otherList, IsNew, @"A", true);

            string selectSql = string.Empty;
            #region 当起始页面等于1，且起始页码和结尾页码相等时
            // Page 1 alone needs no skipping: top pageSize rows in forward order.
            if (startPageNo == 1 && startPageNo == endPageNo)
            {
                selectSql = "select top {0} {1} from {2} where 1=1 {3} {4}";
                selectSql = string.Format(selectSql, pageSize, this.GetFieldList(fields, string.Empty), tableName, conditions + " and " + tableName + ".updatestate <>2", orderField);
            }
            #endregion
            #region 当起始页面等于1，且起始页码和结尾页码不等时
            else if (startPageNo == 1 && startPageNo != endPageNo)
            {
                // A range that starts on page 1 also needs no skipping: for pages 1 to 3 of size
                // 20 it takes top 60.
                selectSql = "select top {0} {1} from {2} where 1=1 {3} {4}";
                selectSql = string.Format(selectSql, (endPageNo - startPageNo + 1) * pageSize, this.GetFieldList(fields, string.Empty), tableName, conditions + " and " + tableName + ".updatestate <>2", orderField);
            }
            #endregion
            #region 当起始页面不等于1
            else
            {
                // previousNumber rows come before the range, resultNumber are wanted, and
                // footerNumber follow it. With rowCount 1000, pageSize 10 and page 3 these are 20,
                // 10 and 970.
                int previousNumber = (startPageNo - 1) * pageSize;
                int resultNumber = (endPageNo - startPageNo + 1) * pageSize;
                int footerNumber = rowCount - previousNumber - resultNumber;
                // A range that runs past the last row shrinks to what remains: with 95 rows, page
                // size 10 and page 10, previous is 90 and footer is -5, so result becomes 5 and
                // footer 0.
                if (footerNumber < 0)
                {
                    resultNumber = rowCount - previousNumber;
                    footerNumber = 0;
                }

                // Skips whichever end is shorter; when the rows before the range are no more than
                // the rows after it, the leading rows are excluded in forward order.
                if (previousNumber <= footerNumber)
                {
                    #region 方法3一正一逆 理论上讲，null的个数应该恰好等于 StartNumber，主要性能差异是产生不同
                    // Takes the top resultNumber rows of A that are not among the first
                    // previousNumber rows picked by B. Both sides use the same filter and key
                    // order, so B holds exactly the rows to skip.
                    selectSql += @"SELECT TOP " + resultNumber + " ";
                    selectSql += this.GetFieldList(fields, "A");
                    selectSql += " FROM " + tableName;
                    selectSql += " A LEFT JOIN (SELECT TOP " + previousNumber + " ";
                    selectSql += split;
                    selectSql += " FROM " + tableName + " WHERE 1=1 ";
                    selectSql += conditions + " and " +tableName+".updatestate <>2";
                    selectSql += orderField;
                    selectSql += @")B  ON ";
                    selectSql += includeList;
                    selectSql += " WHERE 1=1 ";
                    selectSql += nullList + " and A.updatestate <>2";
                    // The special condition filters only the outer A rows, not B; the page-1
                    // shapes above do not include it at all.
                    selectSql += specialcondition;       //如果有关键字查询条件则加上
                    // The A-prefixed order makes the TOP on A follow the same sequence that B was
                    // cut from.
                    selectSql += orderField_prefixed;
                    #endregion
                }
                else
                {
                    #region 方法3一正一逆 理论上讲，null的个数应该恰好等于 StartNumber，主要性能差异是产生不同
                    // Near the end it is cheaper to skip the trailing rows. With page 98 of 1000
                    // rows at size 10, the last 20 rows are excluded in reverse order, the next 10
                    // are taken in reverse order, and the outer query sorts them forward again.
                    selectSql += @"SELECT TOP " + resultNumber + " ";
                    selectSql += this.GetFieldList(fields, string.Empty);
                    selectSql += @" FROM (";
                    selectSql += @"SELECT TOP " + resultNumber + " ";
                    selectSql += this.GetFieldList(fields, @"A");
                    // Sort keys not already in the field list are added to the inner select, so
                    // the outer ORDER BY over AA can refer to them; the check is a substring test
                    // on the prefixed list.
                    foreach (string head in orderList)
                    {
                        if (!temp.Contains(head))
                        {
                            selectSql = selectSql + @",A." + head;
                        }
                    }
                    selectSql += " FROM " + tableName;
                    // B takes the last footerNumber rows by using the reversed order.
                    selectSql += " A LEFT JOIN (SELECT TOP " + footerNumber + " ";
                    selectSql += split;
                    selectSql += " FROM " + tableName + " WHERE 1=1 ";
                    selectSql += conditions + " and " + tableName + ".updatestate <>2";
                    selectSql += reverseorderField;
                    selectSql += @")B  ON ";
                    selectSql += includeList;
                    selectSql += " WHERE 1=1 ";
                    selectSql += nullList + " and A.updatestate <>2";

                    selectSql += specialcondition;       //如果有关键字查询条件则加上

                    // The inner TOP takes rows in reverse, beginning just before the excluded
                    // tail, so they are the requested range but in backward order.
                    selectSql += reverseorderField_prefixed;

                    selectSql += @") AS AA";
                    // The outer order uses unprefixed names, because the columns now come from
                    // derived table AA, and it restores forward order for the caller.
                    selectSql += orderField;

                    #endregion
                }
            }
            #endregion
            return selectSql;
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="fields"></param>
        /// <param name="conditions"></param>
        /// <param name="pageNo"></param>
        /// <param name="pageSize"></param>
        /// <param name="rowCount"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public DataSet SearchDataPager(string[] fields, DataSet orderKeyDS, string conditions, string specialcondition
                , int pageNo, int pageSize, ref int rowCount, string tableName, bool IsNew)
        {
            // A single page is requested, so the start and end page are both pageNo. The rowCount
            // passed in sizes the footer for pages after the first.
            string selectSql = GetSQlText(fields, orderKeyDS, conditions, specialcondition, pageNo, pageNo, pageSize, tableName, IsNew, rowCount);

            string countSql = string.Empty;
            // The count query is built only for the first page; on later pages an empty string is
            // passed, and the rowCount already held by the caller is what paging relies on.
            if (pageNo == 1)
            {
                // The count uses the same conditions and updatestate filter as the data query, so
                // the total matches the rows that can appear on the pages.
                countSql = string.Format(@"select count(*) from {0} where 1=1 {1}", tableName, conditions + " and " + tableName + ".updatestate <>2");
            }

            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(selectSql);

            // CommPager runs the page query and the count text, and it may update rowCount through
            // the ref parameter.
            return CommPager.SearchDataPager(database, dbCommand, countSql, pageNo, pageSize, ref rowCount, tableName);
        }

        /// <summary>
        /// 查询FLDINFO数据
        /// </summary>
        /// <param name="conditions"></param>
        /// <param name="pageNo"></param>
        /// <param name="pageSize"></param>
        /// <param name="rowCount"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public DataSet SearchFLDDataInfoPager(string conditions
                , int pageNo, int pageSize, out int rowCount, string tableName, bool IsNew)
        {
            // Selects every column under the alias A with the caller's conditions, and adds no
            // updatestate filter, unlike SearchDataPager.
            string selectSql = string.Format(@"select  {0} from {1} A where 1=1 {2}", "*", tableName, conditions);
            string countSql = string.Empty;
            if (pageNo == 1)
            {
                // As in SearchDataPager, the count is built only on the first page.
                countSql = string.Format(@"select count(*) from {0} where 1=1 {1}", tableName, conditions);     //第一次
            }
            Database database = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData.ToString());
            DbCommand dbCommand = database.GetSqlStringCommand(selectSql);

            // rowCount must be set before it can be passed by ref, because the out parameter
            // starts unassigned; it starts at zero for CommPager.QueryPager.
            rowCount = 0;
            return CommPager.QueryPager(database, dbCommand, countSql, pageNo, pageSize, ref rowCount, tableName);
        }
    }
}
