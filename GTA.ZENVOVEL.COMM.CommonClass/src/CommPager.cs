/*
 * Runs a database query through Enterprise Library and returns one page of its rows, with page
 * numbers counted from 1. QueryLogQueryPager and QueryPager load the whole result and cut the page
 * out in memory through GetPage. SearchDataPager instead expects dbCommand to return only the
 * current page and asks countSql for the total. QueryLogQueryPager always sets rowCount, while the
 * other two change it only when countSql is non-empty, so callers keep the page-1 total for later
 * pages.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace GTA.ZENVOVEL.COMM.CommonClass
{
    /// <summary>
    /// 分页查询（页码从 1 开始）
    /// </summary>
    public class CommPager
    {
        /// <summary>
        /// 日志分页：执行 dbCommand，把第 pageNo 页的行装入 dataSet 的 tableName 表，rowCount 为总行数
        /// </summary>
        public static void QueryLogQueryPager(Database database, DbCommand dbCommand, string sql, int pageNo, int pageSize, out int rowCount, DataSet dataSet, string tableName)
        {
            // The whole result is read into memory and only its first table is used, so the total
            // below is just the number of rows returned.
            DataTable all = database.ExecuteDataSet(dbCommand).Tables[0];
            rowCount = all.Rows.Count;
            // MissingSchemaAction.Add adds the page table to dataSet when no table of that name
            // exists there; otherwise the page rows are merged into that table.
            dataSet.Merge(GetPage(all, pageNo, pageSize, tableName), false, MissingSchemaAction.Add);
        }

        /// <summary>
        /// 查询分页：dbCommand 的结果不分页，在此取第 pageNo 页；countSql 不为空（第一页）时重算总行数
        /// </summary>
        public static DataSet QueryPager(Database database, DbCommand dbCommand, string countSql, int pageNo, int pageSize, ref int rowCount, string tableName)
        {
            DataTable all = database.ExecuteDataSet(dbCommand).Tables[0];
            if (!string.IsNullOrEmpty(countSql))
            {
                // countSql only acts as a flag here: the total is the row count of the unpaged
                // result, e.g. 57 rows give rowCount 57, which is six pages at pageSize 10.
                rowCount = all.Rows.Count;
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(GetPage(all, pageNo, pageSize, tableName));
            return ds;
        }

        /// <summary>
        /// 检索分页：dbCommand 已是当前页的查询；countSql 不为空（第一页）时执行它取总行数
        /// </summary>
        public static DataSet SearchDataPager(Database database, DbCommand dbCommand, string countSql, int pageNo, int pageSize, ref int rowCount, string tableName)
        {
            if (!string.IsNullOrEmpty(countSql))
            {
                // ExecuteScalar returns the first column of the first row, so countSql must yield
                // a single number such as a COUNT(*) result.
                rowCount = Convert.ToInt32(database.ExecuteScalar(database.GetSqlStringCommand(countSql)));
            }
            DataSet ds = database.ExecuteDataSet(dbCommand);
            // The first result table is renamed so callers can find it by tableName.
            ds.Tables[0].TableName = tableName;
            return ds;
        }

        /// <summary>
        /// Copies rows (pageNo-1)*pageSize through pageNo*pageSize-1 into a table with the same
        /// schema. Example: pageNo 3 and pageSize 10 over 25 rows copy indices 20..24; pageNo 4
        /// copies nothing; pageNo 0 starts at -10, fails i &gt;= 0 at once and gives an empty
        /// table.
        /// </summary>
        private static DataTable GetPage(DataTable all, int pageNo, int pageSize, string tableName)
        {
            DataTable page = all.Clone();
            page.TableName = tableName;
            for (int i = (pageNo - 1) * pageSize; i >= 0 && i < all.Rows.Count && i < pageNo * pageSize; i++)
            {
                page.ImportRow(all.Rows[i]);
            }
            return page;
        }
    }
}
