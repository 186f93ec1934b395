/*
 * Provides one named, column-less table for operation-log query results. A fill that targets the
 * name "TSM_LOG_OPERATION" lands here, and the accessor casts it back.
 */
using System.Data;

namespace GTA.ZENVOVEL.COMM.EntityClass.GTALogManageTypeDataSet
{
    /// <summary>
    /// 操作日志查询数据集（表的列由查询填充）
    /// </summary>
    public class OperationLogDS : DataSet
    {
        public OperationLogDS()
        {
            DataSetName = "OperationLogDS";
            Tables.Add(new TSM_LOG_OPERATIONDataTable());
        }

        public TSM_LOG_OPERATIONDataTable TSM_LOG_OPERATION { get { return (TSM_LOG_OPERATIONDataTable)Tables["TSM_LOG_OPERATION"]; } }

        public class TSM_LOG_OPERATIONDataTable : DataTable
        {
            public TSM_LOG_OPERATIONDataTable() : base("TSM_LOG_OPERATION") { }

            /// <summary>
            /// Clone and Copy create their new table through this override, so the copy keeps this
            /// typed class.
            /// </summary>
            protected override DataTable CreateInstance() { return new TSM_LOG_OPERATIONDataTable(); }
        }
    }
}
