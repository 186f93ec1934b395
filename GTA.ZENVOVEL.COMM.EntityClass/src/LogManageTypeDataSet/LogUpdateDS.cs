/*
 * Provides one column-less table named "TSM_LogUpdate" for local update-log query results. A fill
 * supplies the columns, and the accessor retrieves the table by that name.
 */
using System.Data;

namespace GTA.ZENVOVEL.COMM.EntityClass.LogManageTypeDataSet
{
    /// <summary>
    /// 本地升级日志查询数据集（表的列由查询填充）
    /// </summary>
    public class LogUpdateDS : DataSet
    {
        public LogUpdateDS()
        {
            DataSetName = "LogUpdateDS";
            Tables.Add(new TSM_LogUpdateDataTable());
        }

        /// <summary>
        /// The accessor does a name lookup and cast on each call, and returns null when no table
        /// has that name.
        /// </summary>
        public TSM_LogUpdateDataTable TSM_LogUpdate { get { return (TSM_LogUpdateDataTable)Tables["TSM_LogUpdate"]; } }

        public class TSM_LogUpdateDataTable : DataTable
        {
            public TSM_LogUpdateDataTable() : base("TSM_LogUpdate") { }

            protected override DataTable CreateInstance() { return new TSM_LogUpdateDataTable(); }
        }
    }
}
