/*
 * Wraps one table named "tsm_LogUpdataAndDetail" for a combined query of update logs and their
 * details. The columns arrive from the fill. The constructor and the accessor must use the same
 * mixed-case name.
 */
using System.Data;

namespace GTA.ZENVOVEL.COMM.EntityClass.GTALogManageTypeDataSet
{
    /// <summary>
    /// 升级日志及明细查询数据集（表的列由查询填充）
    /// </summary>
    public class UpdateLogAndDetailDS : DataSet
    {
        public UpdateLogAndDetailDS()
        {
            DataSetName = "UpdateLogAndDetailDS";
            Tables.Add(new tsm_LogUpdataAndDetailDataTable());
        }

        /// <summary>
        /// Looks the table up by its exact name on each call and casts it. The accessor returns
        /// null if no table with that name is present.
        /// </summary>
        public tsm_LogUpdataAndDetailDataTable tsm_LogUpdataAndDetail { get { return (tsm_LogUpdataAndDetailDataTable)Tables["tsm_LogUpdataAndDetail"]; } }

        public class tsm_LogUpdataAndDetailDataTable : DataTable
        {
            public tsm_LogUpdataAndDetailDataTable() : base("tsm_LogUpdataAndDetail") { }

            protected override DataTable CreateInstance() { return new tsm_LogUpdataAndDetailDataTable(); }
        }
    }
}
