/*
 * Defines four tables with a fixed schema in their constructors, unlike the query-filled sets.
 * Three of the tables hold error-log, update-log and update-detail rows. Each of those three has a
 * typed row class that exposes LOGINNAME, and table methods that create and add such rows. The
 * fourth table holds LOGINNAME with two DateTime columns and uses plain rows. A data adapter fills
 * each table by matching result column names to the names added here. Because every table carries
 * a LOGINNAME column, rows can be selected per user across all four.
 */
using System;
using System.Data;

namespace GTA.ZENVOVEL.COMM.EntityClass.LogManageTypeDataSet
{
    /// <summary>
    /// 本地日志数据集：错误日志、升级日志、升级明细和用户同步时间（日志同步用）
    /// </summary>
    public class LogDS : DataSet
    {
        /// <summary>
        /// The Add order sets the table indexes: error 0, update 1, detail 2, user 3. Only code
        /// that reads Tables by position depends on this order.
        /// </summary>
        public LogDS()
        {
            DataSetName = "LogDS";
            Tables.Add(new TSM_LOG_ERRORDataTable());
            Tables.Add(new TSM_LOG_UPDATEDataTable());
            Tables.Add(new TSM_LOG_UPDATEDETAILDataTable());
            Tables.Add(new TSM_LOG_USERUPDATEDataTable());
        }

        /// <summary>
        /// Each accessor finds its table by name and casts it on every call. A name that differs
        /// from the table's base-constructor string makes the accessor return null.
        /// </summary>
        public TSM_LOG_ERRORDataTable TSM_LOG_ERROR { get { return (TSM_LOG_ERRORDataTable)Tables["TSM_LOG_ERROR"]; } }
        public TSM_LOG_UPDATEDataTable TSM_LOG_UPDATE { get { return (TSM_LOG_UPDATEDataTable)Tables["TSM_LOG_UPDATE"]; } }
        public TSM_LOG_UPDATEDETAILDataTable TSM_LOG_UPDATEDETAIL { get { return (TSM_LOG_UPDATEDETAILDataTable)Tables["TSM_LOG_UPDATEDETAIL"]; } }
        public TSM_LOG_USERUPDATEDataTable TSM_LOG_USERUPDATE { get { return (TSM_LOG_USERUPDATEDataTable)Tables["TSM_LOG_USERUPDATE"]; } }

        /// <summary>
        /// Sixteen columns are fixed at construction. Their names must match the source result
        /// columns for a fill to map into them by name, and their order sets each column's ordinal
        /// for ItemArray and index access.
        /// </summary>
        public class TSM_LOG_ERRORDataTable : DataTable
        {
            public TSM_LOG_ERRORDataTable() : base("TSM_LOG_ERROR")
            {
                // The int columns convert assigned values to Int32; a value that cannot be
                // converted, such as the text "abc", throws when assigned.
                Columns.Add("ERRORLOGID", typeof(int));
                Columns.Add("LOGTYPEID", typeof(int));
                Columns.Add("LOGLEVELID", typeof(int));
                Columns.Add("APPLICATIONNAME", typeof(string));
                Columns.Add("MODULECODE", typeof(string));
                Columns.Add("FUNCTIONCODE", typeof(string));
                Columns.Add("HOSTNAME", typeof(string));
                Columns.Add("HOSTIP", typeof(string));
                Columns.Add("HOSTMAC", typeof(string));
                Columns.Add("USERLOGINNAME", typeof(string));
                // The error text, error code, log message and context are kept in separate string
                // columns, so a search across them must name each column.
                Columns.Add("ERRORINFO", typeof(string));
                Columns.Add("ERRORCODE", typeof(string));
                Columns.Add("LOGINFO", typeof(string));
                Columns.Add("CONTEXT", typeof(string));
                // LOGDATETIME is the only DateTime column in this table; filters on it compare as
                // dates rather than as text.
                Columns.Add("LOGDATETIME", typeof(DateTime));
                // LOGINNAME is a separate column from USERLOGINNAME; both exist, and the typed row
                // exposes only LOGINNAME.
                Columns.Add("LOGINNAME", typeof(string));
            }

            /// <summary>
            /// Each column accessor does a name lookup per call and returns null if that column has
            /// been removed.
            /// </summary>
            public DataColumn ERRORLOGIDColumn { get { return Columns["ERRORLOGID"]; } }
            public DataColumn LOGTYPEIDColumn { get { return Columns["LOGTYPEID"]; } }
            public DataColumn LOGLEVELIDColumn { get { return Columns["LOGLEVELID"]; } }
            public DataColumn APPLICATIONNAMEColumn { get { return Columns["APPLICATIONNAME"]; } }
            public DataColumn MODULECODEColumn { get { return Columns["MODULECODE"]; } }
            public DataColumn FUNCTIONCODEColumn { get { return Columns["FUNCTIONCODE"]; } }
            public DataColumn HOSTNAMEColumn { get { return Columns["HOSTNAME"]; } }
            public DataColumn HOSTIPColumn { get { return Columns["HOSTIP"]; } }
            public DataColumn HOSTMACColumn { get { return Columns["HOSTMAC"]; } }
            public DataColumn USERLOGINNAMEColumn { get { return Columns["USERLOGINNAME"]; } }
            public DataColumn ERRORINFOColumn { get { return Columns["ERRORINFO"]; } }
            public DataColumn ERRORCODEColumn { get { return Columns["ERRORCODE"]; } }
            public DataColumn LOGINFOColumn { get { return Columns["LOGINFO"]; } }
            public DataColumn CONTEXTColumn { get { return Columns["CONTEXT"]; } }
            public DataColumn LOGDATETIMEColumn { get { return Columns["LOGDATETIME"]; } }
            public DataColumn LOGINNAMEColumn { get { return Columns["LOGINNAME"]; } }

            /// <summary>
            /// The cast succeeds because NewRow builds its rows through NewRowFromBuilder below.
            /// The returned row stays detached until it is passed to AddTSM_LOG_ERRORRow.
            /// </summary>
            public TSM_LOG_ERRORRow NewTSM_LOG_ERRORRow() { return (TSM_LOG_ERRORRow)NewRow(); }

            /// <summary>
            /// Rows.Add throws if the row already belongs to a table, so a row can be added once.
            /// </summary>
            public void AddTSM_LOG_ERRORRow(TSM_LOG_ERRORRow row) { Rows.Add(row); }

            /// <summary>
            /// Clone and Copy obtain their new table from here, so they return the typed class.
            /// </summary>
            protected override DataTable CreateInstance() { return new TSM_LOG_ERRORDataTable(); }

            /// <summary>
            /// Reports the row class to the DataTable base; it must name the same type that
            /// NewRowFromBuilder creates.
            /// </summary>
            protected override Type GetRowType() { return typeof(TSM_LOG_ERRORRow); }

            /// <summary>
            /// Every row this table creates, through NewRow or during a fill, is built here, which
            /// is what lets code cast rows to TSM_LOG_ERRORRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TSM_LOG_ERRORRow(builder); }
        }

        /// <summary>
        /// Adds typed access only to LOGINNAME; the other fifteen columns are still read and
        /// written through the string indexer.
        /// </summary>
        public class TSM_LOG_ERRORRow : DataRow
        {
            /// <summary>
            /// The builder comes from the table's row creation, so rows are made by the table and
            /// not constructed directly.
            /// </summary>
            internal TSM_LOG_ERRORRow(DataRowBuilder rb) : base(rb) { }

            public string LOGINNAME
            {
                // The "as string" cast turns a DBNull cell into null instead of throwing
                // InvalidCastException.
                get { return this["LOGINNAME"] as string; }
                set { this["LOGINNAME"] = value; }
            }
        }

        /// <summary>
        /// Fourteen columns are fixed here. UPDATEID is the value that detail rows carry in their
        /// own UPDATEID column.
        /// </summary>
        public class TSM_LOG_UPDATEDataTable : DataTable
        {
            public TSM_LOG_UPDATEDataTable() : base("TSM_LOG_UPDATE")
            {
                Columns.Add("UPDATEID", typeof(int));
                Columns.Add("APPLICATIONNAME", typeof(string));
                Columns.Add("MODULECODE", typeof(string));
                Columns.Add("FUNCTIONCODE", typeof(string));
                Columns.Add("HOSTNAME", typeof(string));
                Columns.Add("HOSTIP", typeof(string));
                Columns.Add("HOSTMAC", typeof(string));
                Columns.Add("USERLOGINNAME", typeof(string));
                Columns.Add("LOGDATETIME", typeof(DateTime));
                // The version columns are strings, so sorting and comparison are textual: "10.0"
                // orders before "9.0".
                Columns.Add("NEWVERSION", typeof(string));
                Columns.Add("OLDVERSION", typeof(string));
                // The mode and type codes are stored as int, so assigned values must convert to
                // Int32.
                Columns.Add("UPDATEMODEID", typeof(int));
                Columns.Add("UPDATETYPEID", typeof(int));
                Columns.Add("LOGINNAME", typeof(string));
            }

            public DataColumn UPDATEIDColumn { get { return Columns["UPDATEID"]; } }
            public DataColumn APPLICATIONNAMEColumn { get { return Columns["APPLICATIONNAME"]; } }
            public DataColumn MODULECODEColumn { get { return Columns["MODULECODE"]; } }
            public DataColumn FUNCTIONCODEColumn { get { return Columns["FUNCTIONCODE"]; } }
            public DataColumn HOSTNAMEColumn { get { return Columns["HOSTNAME"]; } }
            public DataColumn HOSTIPColumn { get { return Columns["HOSTIP"]; } }
            public DataColumn HOSTMACColumn { get { return Columns["HOSTMAC"]; } }
            public DataColumn USERLOGINNAMEColumn { get { return Columns["USERLOGINNAME"]; } }
            public DataColumn LOGDATETIMEColumn { get { return Columns["LOGDATETIME"]; } }
            public DataColumn NEWVERSIONColumn { get { return Columns["NEWVERSION"]; } }
            public DataColumn OLDVERSIONColumn { get { return Columns["OLDVERSION"]; } }
            public DataColumn UPDATEMODEIDColumn { get { return Columns["UPDATEMODEID"]; } }
            public DataColumn UPDATETYPEIDColumn { get { return Columns["UPDATETYPEID"]; } }
            public DataColumn LOGINNAMEColumn { get { return Columns["LOGINNAME"]; } }

            /// <summary>
            /// The cast relies on NewRowFromBuilder producing TSM_LOG_UPDATERow; the row is
            /// detached until added.
            /// </summary>
            public TSM_LOG_UPDATERow NewTSM_LOG_UPDATERow() { return (TSM_LOG_UPDATERow)NewRow(); }

            public void AddTSM_LOG_UPDATERow(TSM_LOG_UPDATERow row) { Rows.Add(row); }

            protected override DataTable CreateInstance() { return new TSM_LOG_UPDATEDataTable(); }

            protected override Type GetRowType() { return typeof(TSM_LOG_UPDATERow); }

            /// <summary>
            /// Rows from NewRow and from fills are built here as the typed row class.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TSM_LOG_UPDATERow(builder); }
        }

        public class TSM_LOG_UPDATERow : DataRow
        {
            internal TSM_LOG_UPDATERow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// A DBNull LOGINNAME reads as null through the "as string" cast.
            /// </summary>
            public string LOGINNAME
            {
                get { return this["LOGINNAME"] as string; }
                set { this["LOGINNAME"] = value; }
            }
        }

        /// <summary>
        /// Nine columns are fixed here. UPDATEID ties a detail row to an update row by value only:
        /// no DataRelation or constraint is defined in this set, so GetChildRows and cascades are
        /// not available unless a caller adds a relation.
        /// </summary>
        public class TSM_LOG_UPDATEDETAILDataTable : DataTable
        {
            public TSM_LOG_UPDATEDETAILDataTable() : base("TSM_LOG_UPDATEDETAIL")
            {
                Columns.Add("UPDATEDETAILID", typeof(int));
                Columns.Add("UPDATETXT", typeof(string));
                Columns.Add("UPDATEDESCRIBE", typeof(string));
                // The start and end times are separate DateTime columns; nothing here checks that
                // the end time comes after the start time.
                Columns.Add("UPDATESTARTTIME", typeof(DateTime));
                Columns.Add("UPDATEENDTIME", typeof(DateTime));
                Columns.Add("UPDATERESULT", typeof(string));
                Columns.Add("FAILDETAILTEXT", typeof(string));
                // UPDATEID is at ordinal 7, after the detail fields, and holds the parent update
                // row's UPDATEID.
                Columns.Add("UPDATEID", typeof(int));
                Columns.Add("LOGINNAME", typeof(string));
            }

            public DataColumn UPDATEDETAILIDColumn { get { return Columns["UPDATEDETAILID"]; } }
            public DataColumn UPDATETXTColumn { get { return Columns["UPDATETXT"]; } }
            public DataColumn UPDATEDESCRIBEColumn { get { return Columns["UPDATEDESCRIBE"]; } }
            public DataColumn UPDATESTARTTIMEColumn { get { return Columns["UPDATESTARTTIME"]; } }
            public DataColumn UPDATEENDTIMEColumn { get { return Columns["UPDATEENDTIME"]; } }
            public DataColumn UPDATERESULTColumn { get { return Columns["UPDATERESULT"]; } }
            public DataColumn FAILDETAILTEXTColumn { get { return Columns["FAILDETAILTEXT"]; } }
            public DataColumn UPDATEIDColumn { get { return Columns["UPDATEID"]; } }
            public DataColumn LOGINNAMEColumn { get { return Columns["LOGINNAME"]; } }

            /// <summary>
            /// The cast relies on NewRowFromBuilder below; the new row is detached until
            /// AddTSM_LOG_UPDATEDETAILRow adds it.
            /// </summary>
            public TSM_LOG_UPDATEDETAILRow NewTSM_LOG_UPDATEDETAILRow() { return (TSM_LOG_UPDATEDETAILRow)NewRow(); }

            public void AddTSM_LOG_UPDATEDETAILRow(TSM_LOG_UPDATEDETAILRow row) { Rows.Add(row); }

            protected override DataTable CreateInstance() { return new TSM_LOG_UPDATEDETAILDataTable(); }

            protected override Type GetRowType() { return typeof(TSM_LOG_UPDATEDETAILRow); }

            /// <summary>
            /// Every detail row created by this table is built here as the typed row class.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TSM_LOG_UPDATEDETAILRow(builder); }
        }

        public class TSM_LOG_UPDATEDETAILRow : DataRow
        {
            internal TSM_LOG_UPDATEDETAILRow(DataRowBuilder rb) : base(rb) { }

            public string LOGINNAME
            {
                // Reads null instead of throwing when the cell holds DBNull.
                get { return this["LOGINNAME"] as string; }
                set { this["LOGINNAME"] = value; }
            }
        }

        /// <summary>
        /// Three columns, with no typed row class and no CreateInstance override, so rows are plain
        /// DataRow objects accessed through the indexer.
        /// </summary>
        public class TSM_LOG_USERUPDATEDataTable : DataTable
        {
            public TSM_LOG_USERUPDATEDataTable() : base("TSM_LOG_USERUPDATE")
            {
                // No primary key is set, so duplicate LOGINNAME rows are accepted and Rows.Find
                // throws MissingPrimaryKeyException.
                Columns.Add("LOGINNAME", typeof(string));
                Columns.Add("LASTUPDATE", typeof(DateTime));
                Columns.Add("UPDATETIME", typeof(DateTime));
            }

            /// <summary>
            /// These accessors look each column up by name per call and return null for a missing
            /// column.
            /// </summary>
            public DataColumn LOGINNAMEColumn { get { return Columns["LOGINNAME"]; } }
            public DataColumn LASTUPDATEColumn { get { return Columns["LASTUPDATE"]; } }
            public DataColumn UPDATETIMEColumn { get { return Columns["UPDATETIME"]; } }
        }
    }
}
