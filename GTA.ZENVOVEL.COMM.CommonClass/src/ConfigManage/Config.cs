/*
 * Holds configuration entries in a DataSet with one CONFIGINFO table whose rows are read and
 * written through typed properties. The table class overrides row creation so that every row it
 * makes is a CONFIGINFORow, which is what lets NewCONFIGINFORow and the CONFIGINFO property cast
 * without failing.
 */
using System;
using System.Data;

namespace GTA.ZENVOVEL.COMM.CommonClass.ConfigManage
{
    /// <summary>
    /// 系统配置数据集（表 CONFIGINFO：键、值、类型、版本、说明）
    /// </summary>
    public class Config : DataSet
    {
        public Config()
        {
            DataSetName = "Config";
            Tables.Add(new CONFIGINFODataTable());
        }

        /// <summary>
        /// Looked up by name on each call, so it returns null if the table has been removed or
        /// renamed.
        /// </summary>
        public CONFIGINFODataTable CONFIGINFO { get { return (CONFIGINFODataTable)Tables["CONFIGINFO"]; } }

        public class CONFIGINFODataTable : DataTable
        {
            public CONFIGINFODataTable() : base("CONFIGINFO")
            {
                Columns.Add("Key", typeof(string));
                Columns.Add("Value", typeof(string));
                Columns.Add("Type", typeof(int));
                Columns.Add("Version", typeof(int));
                Columns.Add("Description", typeof(string));
            }

            public CONFIGINFORow NewCONFIGINFORow() { return (CONFIGINFORow)NewRow(); }

            /// <summary>
            /// Lets Clone and Copy create a CONFIGINFODataTable rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new CONFIGINFODataTable(); }

            protected override Type GetRowType() { return typeof(CONFIGINFORow); }

            /// <summary>
            /// NewRow goes through here, so every row of this table is a CONFIGINFORow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CONFIGINFORow(builder); }
        }

        public class CONFIGINFORow : DataRow
        {
            internal CONFIGINFORow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Key, Value and Description read with as string, so a DBNull cell comes back as null.
            /// </summary>
            public string Key { get { return this["Key"] as string; } set { this["Key"] = value; } }

            public string Value { get { return this["Value"] as string; } set { this["Value"] = value; } }

            /// <summary>
            /// Type and Version use a direct cast, so reading a DBNull cell throws
            /// InvalidCastException.
            /// </summary>
            public int Type { get { return (int)this["Type"]; } set { this["Type"] = value; } }

            public int Version { get { return (int)this["Version"]; } set { this["Version"] = value; } }

            public string Description { get { return this["Description"] as string; } set { this["Description"] = value; } }
        }
    }
}
