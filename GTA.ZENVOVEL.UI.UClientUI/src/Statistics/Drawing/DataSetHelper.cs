/*
 * Builds a grouped summary table in one pass. First, fieldList is parsed into aggregate, source
 * and result names, and these also fix the result table's columns. Next, the rows that pass
 * rowFilter are fetched sorted by the groupBy columns, so rows with equal keys lie next to each
 * other. Each run of equal keys then yields one output row: SameGroup finds where the run ends,
 * and Aggregate computes each field over that run's index range.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace GTA.ZENVOVEL.UI.ULib.UDraw
{
    /// <summary>
    /// DataTable的分组汇总
    /// </summary>
    public class DataSetHelper
    {
        /// <summary>
        /// 按groupBy分组汇总src中满足rowFilter的行，得到名为tableName的新表。
        /// fieldList为逗号分隔的列："COL"（取组内第一行的值）或"agg(COL) ALIAS"，agg为max/min/sum/ave/first/last/count
        /// </summary>
        public DataTable SelectGroupByInto(string tableName, DataTable src, string fieldList, string rowFilter, string groupBy)
        {
            DataTable result = new DataTable(tableName);
            List<string[]> fields = new List<string[]>();   // {agg, source column, result column}
            foreach (string item in fieldList.Split(','))
            {
                string field = item.Trim();
                int open = field.IndexOf('(');
                int close = field.IndexOf(')');
                // For example, "sum(AMT) TOTAL" gives {"sum","AMT","TOTAL"}, and "NAME" gives
                // {"","NAME","NAME"}. A field that starts with '(' or has no ')' after the '(' is
                // taken as a plain column name. Without an alias, "max(AMT)" gets a result column
                // named AMT.
                string[] f = open > 0 && close > open
                    ? new string[] { field.Substring(0, open).Trim().ToLower(), field.Substring(open + 1, close - open - 1).Trim(), field.Substring(close + 1).Trim() }
                    : new string[] { string.Empty, field, field };
                if (f[2] == string.Empty) f[2] = f[1];
                fields.Add(f);
                // count is stored as int, and every other field keeps its source column's type. A
                // source name missing from src fails here, and a result name used twice makes Add
                // throw.
                result.Columns.Add(f[2], f[0] == "count" ? typeof(int) : src.Columns[f[1]].DataType);
            }
            string[] groupColumns = groupBy.Split(',');
            // Sorting by the group columns is what puts each group's rows together; the single
            // sweep below depends on it.
            DataRow[] rows = src.Select(rowFilter, groupBy);
            int start = 0;
            while (start < rows.Length)
            {
                int end = start + 1;
                while (end < rows.Length && SameGroup(rows[start], rows[end], groupColumns)) end++;
                DataRow newRow = result.NewRow();
                foreach (string[] f in fields)
                {
                    newRow[f[2]] = Aggregate(f[0], f[1], rows, start, end);
                }
                result.Rows.Add(newRow);
                start = end;
            }
            return result;
        }

        private static bool SameGroup(DataRow a, DataRow b, string[] groupColumns)
        {
            foreach (string column in groupColumns)
            {
                // Keys are compared with Equals on the boxed values, so two DBNull keys count as
                // the same group.
                if (!a[column.Trim()].Equals(b[column.Trim()])) return false;
            }
            return true;
        }

        private static object Aggregate(string agg, string column, DataRow[] rows, int start, int end)
        {
            if (agg == string.Empty || agg == "first") return rows[start][column];
            if (agg == "last") return rows[end - 1][column];
            // count counts every row of the group, including rows whose value is DBNull.
            if (agg == "count") return end - start;
            object value = DBNull.Value;
            decimal sum = 0;
            int n = 0;
            for (int i = start; i < end; i++)
            {
                object v = rows[i][column];
                // max, min, sum and ave skip DBNull, and n counts the remaining values. A group of
                // only nulls therefore gives DBNull, and so does an aggregate name outside the
                // listed ones.
                if (v == DBNull.Value) continue;
                if (agg == "max" && (n == 0 || ((IComparable)v).CompareTo(value) > 0)) value = v;
                if (agg == "min" && (n == 0 || ((IComparable)v).CompareTo(value) < 0)) value = v;
                if (agg == "sum" || agg == "ave") sum += Convert.ToDecimal(v);
                n++;
            }
            if (agg == "sum") return n == 0 ? (object)DBNull.Value : sum;
            // For example, values 2, DBNull and 4 give sum 6 and ave 3, because n is 2, while
            // count gives 3.
            if (agg == "ave") return n == 0 ? (object)DBNull.Value : sum / n;
            return value;
        }
    }
}
