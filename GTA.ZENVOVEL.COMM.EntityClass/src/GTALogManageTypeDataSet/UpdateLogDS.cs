/*
 * Holds two column-less tables, one for update-log rows and one for update-detail rows, each
 * filled by name from a query. No relation or key links the two tables here, so callers match
 * detail rows to their log rows themselves.
 */
using System.Data;

namespace GTA.ZENVOVEL.COMM.EntityClass.GTALogManageTypeDataSet
{
    /// <summary>
    /// 升级日志查询数据集（表的列由查询填充）
    /// </summary>
    public class UpdateLogDS : DataSet
    {
        public UpdateLogDS()
        {
            DataSetName = "UpdateLogDS";
            Tables.Add(new TSM_LOG_UPDATEDataTable());
            // The detail table is added second, so it sits at index 1; the named accessors do not
            // use that position.
            Tables.Add(new TSM_LOG_UPDATEDETAILDataTable());
        }

        /// <summary>
        /// Each accessor does a name lookup and a cast on every call, and returns null when the
        /// name is not found.
        /// </summary>
        public TSM_LOG_UPDATEDataTable TSM_LOG_UPDATE { get { return (TSM_LOG_UPDATEDataTable)Tables["TSM_LOG_UPDATE"]; } }
        public TSM_LOG_UPDATEDETAILDataTable TSM_LOG_UPDATEDETAIL { get { return (TSM_LOG_UPDATEDETAILDataTable)Tables["TSM_LOG_UPDATEDETAIL"]; } }

        public class TSM_LOG_UPDATEDataTable : DataTable
        {
            public TSM_LOG_UPDATEDataTable() : base("TSM_LOG_UPDATE") { }

            protected override DataTable CreateInstance() { return new TSM_LOG_UPDATEDataTable(); }
        }

        public class TSM_LOG_UPDATEDETAILDataTable : DataTable
        {
            public TSM_LOG_UPDATEDETAILDataTable() : base("TSM_LOG_UPDATEDETAIL") { }

            protected override DataTable CreateInstance() { return new TSM_LOG_UPDATEDETAILDataTable(); }
        }
    }
}
