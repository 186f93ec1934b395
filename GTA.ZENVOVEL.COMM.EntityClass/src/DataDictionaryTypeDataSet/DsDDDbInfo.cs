/*
 * Defines a DataSet subclass that adds no tables; its nested DataTable only sets the name
 * TSM_DBHELPPDF and defines no columns.
 */
using System;
using System.Data;

namespace GTA.ZENVOVEL.COMM.EntityClass.DataDictionaryTypeDataSet
{
    /// <summary>
    /// 数据库信息（只含实体类引用的表）
    /// </summary>
    public class DsDDDbInfo : DataSet
    {
        public class TSM_DBHELPPDFDataTable : DataTable
        {
            public TSM_DBHELPPDFDataTable() : base("TSM_DBHELPPDF") { }
        }
    }
}
