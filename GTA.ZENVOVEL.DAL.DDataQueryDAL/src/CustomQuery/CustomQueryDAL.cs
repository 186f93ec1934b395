/*
 * Runs one parameterised select per row of a caller-supplied description table and returns a
 * DataSet with one result table per row, in row order. Each row names the code column, value
 * column, alias, table, extra condition and an optional state column. The codes array becomes an
 * IN list of parameters that every query shares.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using EnumClass = GTA.ZENVOVEL.COMM.CommonClass.EnumClass;

namespace GTA.ZENVOVEL.DAL.DDataQueryDAL.CustomQuery
{
    /// <summary>
    /// 
    /// 功能:自定义查询DAL
    /// 
    /// </summary>
    public class CustomQueryDAL
    {
        /// <summary>
        /// 自定义查询数据：指标列表 fields 的每一行（gc_codekeyname、gc_fldname、gc_aliasname、gc_tbname、gc_ParaExp、
        /// gc_keystatestr）查一张表，列为代码字段和“字段 as 别名”，每个代码一行
        /// </summary>
        /// <param name="fields">客户端的 gc_* 查询信息表</param>
        /// <param name="codes">代码</param>
        /// <returns>每个指标一张表</returns>
        public DataSet GetCustomQueryData(DataSet fields, string[] codes)
        {
            DataSet result = new DataSet();
            // Missing fields or codes give an empty DataSet, not an error.
            if (fields == null || fields.Tables.Count == 0 || codes == null || codes.Length == 0)
                return result;
            Database db = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData);
            int index = 0;
            foreach (DataRow row in fields.Tables[0].Rows)
            {
                string codeFld = row["gc_codekeyname"].ToString().Trim();
                string tbName = row["gc_tbname"].ToString().Trim();
                string stateFld = row["gc_keystatestr"].ToString().Trim();
                // gc_ParaExp: the purchase window and the key conditions, each joined by " and ", and " group by <code>"
                // when a key is bounded by "<=" (several dates per code): then the latest state date per code is taken.
                string condition = row["gc_ParaExp"].ToString().Trim();
                // A trailing "group by <col>" only sets the latest flag and is then removed, and a
                // leading "and " is dropped so that exactly one " and " is prepended; e.g. "and d
                // >= @a and d <= @b group by code" gives latest = true and " and d >= @a and d <=
                // @b".
                bool latest = Regex.IsMatch(condition, @"(^|\s)group by\s+\S+$", RegexOptions.IgnoreCase);
                condition = Regex.Replace(condition, @"(^|\s)group by\s+\S+$", string.Empty, RegexOptions.IgnoreCase).Trim();
                condition = Regex.Replace(condition, @"^and\s", string.Empty, RegexOptions.IgnoreCase);
                if (condition != string.Empty)
                    condition = " and " + condition;

                // For three codes this yields "@code0,@code1,@code2", and the loop below binds the
                // same names in the same order.
                StringBuilder inList = new StringBuilder();
                for (int i = 0; i < codes.Length; i++)
                    inList.Append(i == 0 ? "@code" : ",@code").Append(i);
                string sql = string.Format("select {0}, {1} as {2} from {3} where {0} in ({4}){5}",
                    codeFld, row["gc_fldname"].ToString().Trim(), row["gc_aliasname"].ToString().Trim(), tbName, inList, condition);
                if (latest && stateFld != string.Empty)
                    sql += string.Format(" and {0} = (select max(x.{0}) from {1} x where x.{2} = {1}.{2}{3})", stateFld, tbName, codeFld, condition);
                DbCommand dbCommand = db.GetSqlStringCommand(sql);
                for (int i = 0; i < codes.Length; i++)
                    db.AddInParameter(dbCommand, "code" + i, DbType.String, codes[i]);
                // Tables are named T0, T1, … by row order and are added before loading, so
                // LoadDataSet fills that named table.
                DataTable table = new DataTable("T" + index++);
                result.Tables.Add(table);
                db.LoadDataSet(dbCommand, result, table.TableName);
            }
            return result;
        }
    }
}
