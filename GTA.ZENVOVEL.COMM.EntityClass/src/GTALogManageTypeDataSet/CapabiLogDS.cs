/*
 * Provides one named, column-less table for performance-log query results. A data adapter fills it
 * by that table name, and the accessor reads it back by the same name.
 */
using System.Data;

namespace GTA.ZENVOVEL.COMM.EntityClass.GTALogManageTypeDataSet
{
    /// <summary>
    /// 性能日志查询数据集（表的列由查询填充）
    /// </summary>
    public class CapabiLogDS : DataSet
    {
        public CapabiLogDS()
        {
            DataSetName = "CapabiLogDS";
            Tables.Add(new TSM_LOG_CAPABILITYDataTable());
        }

        public TSM_LOG_CAPABILITYDataTable TSM_LOG_CAPABILITY { get { return (TSM_LOG_CAPABILITYDataTable)Tables["TSM_LOG_CAPABILITY"]; } }

        public class TSM_LOG_CAPABILITYDataTable : DataTable
        {
            public TSM_LOG_CAPABILITYDataTable() : base("TSM_LOG_CAPABILITY") { }

            /// <summary>
            /// Clone and Copy build their result through this override, so they return the typed
            /// table.
            /// </summary>
            protected override DataTable CreateInstance() { return new TSM_LOG_CAPABILITYDataTable(); }
        }
    }
}
