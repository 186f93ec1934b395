/*
 * Defines a DataSet subclass that adds no tables of its own; its nested DataTable only names
 * itself TRM_UIMULLANG and defines no columns.
 */
using System;
using System.Data;

namespace GTA.ZENVOVEL.COMM.EntityClass.DataDictionaryTypeDataSet
{
    /// <summary>
    /// 多语言界面信息（只含实体类引用的表）
    /// </summary>
    public class DsDDMLangInfo : DataSet
    {
        public class TRM_UIMULLANGDataTable : DataTable
        {
            public TRM_UIMULLANGDataTable() : base("TRM_UIMULLANG") { }
        }
    }
}
