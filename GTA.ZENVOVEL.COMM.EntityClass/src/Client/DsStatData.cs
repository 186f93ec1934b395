/*
 * Typed DataSet pieces for statistics field descriptions. TSM_STATFLDSINFODataTable defines seven
 * columns and, by overriding row creation, makes every row a TSM_STATFLDSINFORow whose properties
 * read and write cells by column name.
 */
using System;
using System.Data;

namespace GTA.ZENVOVEL.COMM.EntityClass.Client
{
    /// <summary>
    /// 统计字段信息（画图统计、计算统计使用的字段说明表）
    /// </summary>
    public class DsStatData : DataSet
    {
        /// <summary>
        /// 统计字段信息表：每个统计列一行
        /// </summary>
        public class TSM_STATFLDSINFODataTable : DataTable
        {
            public TSM_STATFLDSINFODataTable() : base("TSM_STATFLDSINFO")
            {
                // This column order is also the order of a row's ItemArray.
                Columns.Add("COLNAME", typeof(string));
                Columns.Add("COLID", typeof(int));
                Columns.Add("TITLE", typeof(string));
                Columns.Add("FLDID", typeof(int));
                Columns.Add("UNITTITLE", typeof(string));
                Columns.Add("ISKEY", typeof(int));
                Columns.Add("DATATYPE", typeof(string));
            }

            /// <summary>
            /// Lets Clone and Copy create a TSM_STATFLDSINFODataTable rather than a plain
            /// DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new TSM_STATFLDSINFODataTable();
            }

            protected override Type GetRowType()
            {
                return typeof(TSM_STATFLDSINFORow);
            }

            /// <summary>
            /// NewRow goes through here, so rows of this table can be cast to TSM_STATFLDSINFORow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new TSM_STATFLDSINFORow(builder);
            }
        }

        /// <summary>
        /// 统计字段信息行
        /// </summary>
        public class TSM_STATFLDSINFORow : DataRow
        {
            internal TSM_STATFLDSINFORow(DataRowBuilder rb) : base(rb) { }

            public string COLNAME
            {
                // The cast throws InvalidCastException when the cell is DBNull; only DATATYPE has
                // an IsNull check.
                get { return (string)this["COLNAME"]; }
                set { this["COLNAME"] = value; }
            }

            public string TITLE
            {
                get { return (string)this["TITLE"]; }
                set { this["TITLE"] = value; }
            }

            public string DATATYPE
            {
                get { return (string)this["DATATYPE"]; }
                set { this["DATATYPE"] = value; }
            }

            /// <summary>
            /// Call before reading DATATYPE, whose getter throws on DBNull.
            /// </summary>
            public bool IsDATATYPENull()
            {
                return IsNull("DATATYPE");
            }
        }
    }
}
