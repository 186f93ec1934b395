/*
 * Two small query classes each run one fixed, parameterized SQL text against the default
 * Enterprise Library database and return the result as an untyped DataSet. GetTabelNameByConCIDBAL
 * joins table, database and multilingual title rows for the tables linked to a CONCID, in one
 * language. GetCodeByCodeTypeIDBAL reads the code-type rows for one id. Each call creates its own
 * Database and command, so neither class keeps state between calls beyond its SQL string.
 */
using System.Data.Common;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace GTA.ZENVOVEL.DAL.DDataQueryDAL
{
    /// <summary>
    /// 根据CONCID查找表名的DAL方法
    /// </summary>
    public class GetTabelNameByConCIDBAL
    {
        #region DataMap Area

        /// <summary>
        /// 查找表信息的SQL语句
        /// </summary>
        private string SQL_SELECT_USER = "select TSM_TBS.TBID AS TBID,TSM_TBS.TBNAME AS TBNAME,TSM_DBS.DBNAME AS DBNAME,TSM_TBS.SHOWORDER AS SHOWORDER,TSM_TBS.MLANGID AS MLANGID,TSM_TBS.UPDATEID AS UPDATEID,TSM_TBS.UPDATESTATE AS UPDATESTATE,TSM_TBS.UPDATETIME AS UPDATETIME,TRM_UIMULLANG.TITLE AS TITLE,TRM_UIMULLANG.DESCRIPTION AS DESRIPTION FROM TRM_UIMULLANG,TSM_DBS,TSM_TBS WHERE TRM_UIMULLANG.LANGTYPEID=@LANGTYPEID AND TSM_TBS.MLANGID=TRM_UIMULLANG.MLANGID AND (TSM_TBS.TBID IN(SELECT TBID FROM TRM_CONCTB WHERE CONCID=@CONCID)) AND TSM_DBS.DBID=TSM_TBS.DBID";
        #endregion DataMap Area

        /// <summary>
        /// 根据CONCID查找表信息
        /// </summary>
        /// <param name="CONCID">查找条件</param>
        /// <param name="LANGTYPEID">语言类型</param>
        /// <returns></returns>
        public DataSet GetData(int CONCID, int LANGTYPEID)
        {
            // Uses the default database, unlike the log classes, which name ZenvovelGTALog.
            Database database = DatabaseFactory.CreateDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_SELECT_USER);
            // Parameters are bound by name to @CONCID and @LANGTYPEID in the SQL text, so the
            // order they are added in does not matter, but each name must match its placeholder.
            database.AddInParameter(dbCommand, "CONCID", DbType.Int32, CONCID);
            database.AddInParameter(dbCommand, "LANGTYPEID", DbType.Int32, LANGTYPEID);
            DataSet ds;
            // The DataSet has no rows when no table is linked to the CONCID or no title exists for
            // the language; the result is passed back without any check.
            ds = database.ExecuteDataSet(dbCommand);
            return ds;
        }
    }
    /// <summary>
    /// 根据CODETYPEID查找代码类型的DAL方法
    /// </summary>
    public class GetCodeByCodeTypeIDBAL
    {
        #region DataMap Area

        /// <summary>
        /// 查找代码类型的SQL语句
        /// </summary>
        private string SQL_SELECT_USER = "SELECT * FROM  TCM_CODETYPE WHERE CODETYPEID=@CODETYPEID";
        #endregion DataMap Area

        /// <summary>
        /// 根据CODETYPEID查找代码类型
        /// </summary>
        /// <param name="CODETYPEID">查找条件</param>
        /// <returns></returns>
        public DataSet GetData(int CODETYPEID)
        {
            Database database = DatabaseFactory.CreateDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_SELECT_USER);
            // CODETYPEID is the only filter, so the DataSet holds every column of the matching
            // TCM_CODETYPE rows.
            database.AddInParameter(dbCommand, "CODETYPEID", DbType.Int32, CODETYPEID);
            DataSet ds;
            ds = database.ExecuteDataSet(dbCommand);
            return ds;
        }
    }


}
