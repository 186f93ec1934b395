/*
 * Holds two empty, named tables for a financial-model query; a query fill supplies their columns.
 * The constructor registers both tables under fixed names. Each accessor finds its table again by
 * that name and casts it.
 */
using System.Data;

namespace GTA.ZENVOVEL.COMM.EntityClass.FMDDataQueryDataSet
{
    /// <summary>
    /// 财经类模型查询数据集（表的列由查询填充）
    /// </summary>
    public class FMDDataQueryDS : DataSet
    {
        public FMDDataQueryDS()
        {
            DataSetName = "FMDDataQueryDS";
            // The two Add calls set the table indexes, 0 and 1. The named accessors do not depend
            // on that order, but code that reads Tables by position does.
            Tables.Add(new TSM_CSMARDATA_FMDDataTable());
            Tables.Add(new TRM_MODECONDITION_FMDDataTable());
        }

        /// <summary>
        /// The accessor looks the table up by name on every call. If the name no longer matches the
        /// string given to the table's base constructor, the lookup finds nothing and the accessor
        /// returns null.
        /// </summary>
        public TSM_CSMARDATA_FMDDataTable TSM_CSMARDATA_FMD { get { return (TSM_CSMARDATA_FMDDataTable)Tables["TSM_CSMARDATA_FMD"]; } }
        public TRM_MODECONDITION_FMDDataTable TRM_MODECONDITION_FMD { get { return (TRM_MODECONDITION_FMDDataTable)Tables["TRM_MODECONDITION_FMD"]; } }

        public class TSM_CSMARDATA_FMDDataTable : DataTable
        {
            public TSM_CSMARDATA_FMDDataTable() : base("TSM_CSMARDATA_FMD") { }

            /// <summary>
            /// DataTable Clone and Copy get their new table from this method, so copies come back
            /// as this typed class.
            /// </summary>
            protected override DataTable CreateInstance() { return new TSM_CSMARDATA_FMDDataTable(); }
        }

        public class TRM_MODECONDITION_FMDDataTable : DataTable
        {
            public TRM_MODECONDITION_FMDDataTable() : base("TRM_MODECONDITION_FMD") { }

            protected override DataTable CreateInstance() { return new TRM_MODECONDITION_FMDDataTable(); }
        }
    }
}
