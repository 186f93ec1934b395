/*
 * Gives typed read and write access to the cells of four tables' rows. Each row class keeps its
 * owning table, cast once in the constructor, and every accessor indexes the row by one of that
 * table's DataColumn objects. Getters cast the boxed cell to the column's type; a DBNull cell
 * makes that cast throw InvalidCastException, which is rethrown as StrongTypingException naming
 * the table and column. Callers should test IsXNull before reading a column that can be empty, and
 * use SetXNull to store DBNull, because the int and DateTime properties cannot take null.
 */
namespace GTA.ZENVOVEL.COMM.EntityClass.DataDictionaryTypeDataSet {
    public partial class DsFMDModelInfo : global::System.Data.DataSet {
        
        public partial class TSM_MS_FMDRow : global::System.Data.DataRow {

            /// <summary>
            /// Reports whether the TITLE cell holds DBNull by passing the table's column object to
            /// DataRow.IsNull; it reads without casting, so it never raises StrongTypingException
            /// and serves as the guard before a typed read of this column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTITLENull() {
                return this.IsNull(this.tableTSM_MS_FMD.TITLEColumn);
            }
            
            /// <summary>
            /// Stores Convert.DBNull, the same object as DBNull.Value, in the TITLE cell, so
            /// IsTITLENull returns true afterwards; if that column disallows nulls, the DataRow
            /// indexer rejects the write with NoNullAllowedException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTITLENull() {
                this[this.tableTSM_MS_FMD.TITLEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Indexing by the DataColumn object rather than by column name avoids a name lookup on
            /// each call, and it ties this check to the column object held by the owning table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDESCRIPTIONNull() {
                return this.IsNull(this.tableTSM_MS_FMD.DESCRIPTIONColumn);
            }
            
            /// <summary>
            /// The write goes through the normal DataRow setter: inside BeginEdit it lands in the
            /// proposed version until EndEdit, and otherwise a row already in its table becomes
            /// Modified.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDESCRIPTIONNull() {
                this[this.tableTSM_MS_FMD.DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when UPDATEID holds DBNull; this is the only way to see an empty cell here
            /// without catching an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATEIDNull() {
                return this.IsNull(this.tableTSM_MS_FMD.UPDATEIDColumn);
            }
            
            /// <summary>
            /// Clears UPDATEID to DBNull; a column's DefaultValue is not restored by this call,
            /// only DBNull is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATEIDNull() {
                this[this.tableTSM_MS_FMD.UPDATEIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The check reads the cell's current version; on a row that has been deleted, the
            /// DataRow indexer and IsNull both refuse access to that version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATETIMENull() {
                return this.IsNull(this.tableTSM_MS_FMD.UPDATETIMEColumn);
            }
            
            /// <summary>
            /// Sets UPDATETIME to DBNull, which is the only way to express a missing time for this
            /// column from this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATETIMENull() {
                this[this.tableTSM_MS_FMD.UPDATETIMEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Same DBNull test for UPDATESTATE; a stored 0 is a real value and returns false here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATESTATENull() {
                return this.IsNull(this.tableTSM_MS_FMD.UPDATESTATEColumn);
            }
            
            /// <summary>
            /// Writes DBNull to UPDATESTATE; if the row is in a table, column-change events fire as
            /// for any other assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATESTATENull() {
                this[this.tableTSM_MS_FMD.UPDATESTATEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests BUSINESSTIME for DBNull before a caller relies on it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBUSINESSTIMENull() {
                return this.IsNull(this.tableTSM_MS_FMD.BUSINESSTIMEColumn);
            }
            
            /// <summary>
            /// Clears BUSINESSTIME to DBNull through the column object, so the write stays within
            /// this row's own table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBUSINESSTIMENull() {
                this[this.tableTSM_MS_FMD.BUSINESSTIMEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TRM_MODECONDITION_FMDRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning table, kept so each accessor can reach its column
            /// objects without casting Table on every call; it is set only in the constructor.
            /// </summary>
            private TRM_MODECONDITION_FMDDataTable tableTRM_MODECONDITION_FMD;

            /// <summary>
            /// Internal, so only code in this assembly can build these rows; the DataRowBuilder
            /// comes from the table's row-creation path, and the base constructor binds the row to
            /// that table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TRM_MODECONDITION_FMDRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast succeeds only when the row's table is a TRM_MODECONDITION_FMDDataTable;
                // for any other table it throws InvalidCastException before the row can be used.
                this.tableTRM_MODECONDITION_FMD = ((TRM_MODECONDITION_FMDDataTable)(this.Table));
            }
            
            /// <summary>
            /// String column whose getter throws on DBNull rather than returning null, so callers
            /// must check IsCONDITIONNull first when the column can be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CONDITION {
                get {
                    // The try covers only the cast, so the only exception turned into
                    // StrongTypingException is InvalidCastException; other failures, such as a
                    // deleted row, pass through unchanged.
                    try {
                        // A DBNull cell fails here, because DBNull is not a string and the
                        // explicit reference conversion throws InvalidCastException.
                        return ((string)(this[this.tableTRM_MODECONDITION_FMD.CONDITIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original InvalidCastException becomes InnerException; the message
                        // names table TRM_MODECONDITION_FMD and column CONDITION and says the
                        // value is DBNull.
                        throw new global::System.Data.StrongTypingException("表“TRM_MODECONDITION_FMD”中列“CONDITION”的值为 DBNull。", e);
                    }
                }
                set {
                    // The value passes through the column's own conversion and constraints; if a
                    // MaxLength is set on the column, a longer string is rejected by the DataRow
                    // indexer.
                    this[this.tableTRM_MODECONDITION_FMD.CONDITIONColumn] = value;
                }
            }
            
            /// <summary>
            /// DateTime is a struct, so this property cannot return null: a row whose UPDATETIME is
            /// DBNull gives IsUPDATETIMENull true, and reading the property then throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime UPDATETIME {
                get {
                    try {
                        // Unboxing needs the stored object to be a boxed DateTime; DBNull, or any
                        // other boxed type, raises InvalidCastException, which is caught below.
                        return ((global::System.DateTime)(this[this.tableTRM_MODECONDITION_FMD.UPDATETIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TRM_MODECONDITION_FMD”中列“UPDATETIME”的值为 DBNull。", e);
                    }
                }
                set {
                    // The DateTime is boxed and stored as given; its Kind and time zone are left
                    // as they are by this setter.
                    this[this.tableTRM_MODECONDITION_FMD.UPDATETIMEColumn] = value;
                }
            }
            
            /// <summary>
            /// Integer column read by unboxing: a cell holding a boxed 3 returns 3, while a DBNull
            /// cell throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPDATESTATE {
                get {
                    try {
                        // The unboxing cast needs exactly a boxed int, so the column's DataType
                        // must be Int32 for this read to succeed on a non-null cell.
                        return ((int)(this[this.tableTRM_MODECONDITION_FMD.UPDATESTATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TRM_MODECONDITION_FMD”中列“UPDATESTATE”的值为 DBNull。", e);
                    }
                }
                set {
                    // Assigning an int cannot produce DBNull; SetUPDATESTATENull is the way back
                    // to an empty cell.
                    this[this.tableTRM_MODECONDITION_FMD.UPDATESTATEColumn] = value;
                }
            }
            
            /// <summary>
            /// Same int pattern as UPDATESTATE; a caller that wants a default for an empty cell
            /// must test IsUPDATEIDNull and choose one itself.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPDATEID {
                get {
                    try {
                        // Catching only InvalidCastException means the message says DBNull for any
                        // failed unboxing, including a cell of another boxed type.
                        return ((int)(this[this.tableTRM_MODECONDITION_FMD.UPDATEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TRM_MODECONDITION_FMD”中列“UPDATEID”的值为 DBNull。", e);
                    }
                }
                set {
                    // Writes the int through the column object held by this row's table.
                    this[this.tableTRM_MODECONDITION_FMD.UPDATEIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Text column with the same DBNull rule as CONDITION: an empty cell throws on read
            /// rather than returning null or an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DESCRIPTION {
                get {
                    try {
                        // Reference conversion of the boxed cell; a stored string is returned as
                        // the same reference held in the cell.
                        return ((string)(this[this.tableTRM_MODECONDITION_FMD.DESCRIPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Message and inner exception follow the same pattern as the other
                        // getters, naming DESCRIPTION in TRM_MODECONDITION_FMD.
                        throw new global::System.Data.StrongTypingException("表“TRM_MODECONDITION_FMD”中列“DESCRIPTION”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODECONDITION_FMD.DESCRIPTIONColumn] = value;
                }
            }
            
            /// <summary>
            /// MID, UPDATEID, UPDATESTATE, UPDATETIME and BUSINESSTIME appear with the same types
            /// in each row class that exposes typed properties here, but each reads its own table's
            /// column object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MID {
                get {
                    try {
                        // Unboxes the MID cell to int; DBNull throws and is wrapped below.
                        return ((int)(this[this.tableTRM_MODECONDITION_FMD.MIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TRM_MODECONDITION_FMD”中列“MID”的值为 DBNull。", e);
                    }
                }
                set {
                    // A column object belongs to one table, so this write cannot reach another
                    // table's MID column even though the name matches.
                    this[this.tableTRM_MODECONDITION_FMD.MIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Second DateTime column of this row; the same DBNull rule as UPDATETIME applies, so
            /// check IsBUSINESSTIMENull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime BUSINESSTIME {
                get {
                    try {
                        // Unboxing fails on DBNull and is rethrown with BUSINESSTIME named in the
                        // message.
                        return ((global::System.DateTime)(this[this.tableTRM_MODECONDITION_FMD.BUSINESSTIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TRM_MODECONDITION_FMD”中列“BUSINESSTIME”的值为 DBNull。", e);
                    }
                }
                set {
                    // Stores the boxed DateTime; a row inside BeginEdit keeps it as the proposed
                    // value until EndEdit or CancelEdit.
                    this[this.tableTRM_MODECONDITION_FMD.BUSINESSTIMEColumn] = value;
                }
            }
            
            /// <summary>
            /// Guard for the CONDITION getter: true means reading CONDITION will throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCONDITIONNull() {
                return this.IsNull(this.tableTRM_MODECONDITION_FMD.CONDITIONColumn);
            }
            
            /// <summary>
            /// Empties CONDITION; this is how a string column is set back to DBNull here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCONDITIONNull() {
                this[this.tableTRM_MODECONDITION_FMD.CONDITIONColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Lets a caller read UPDATETIME safely: only when this returns false does the DateTime
            /// getter return a value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATETIMENull() {
                return this.IsNull(this.tableTRM_MODECONDITION_FMD.UPDATETIMEColumn);
            }
            
            /// <summary>
            /// Writes DBNull to UPDATETIME, the value the typed DateTime setter cannot express.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATETIMENull() {
                this[this.tableTRM_MODECONDITION_FMD.UPDATETIMEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for UPDATESTATE; it is independent of the other columns' null state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATESTATENull() {
                return this.IsNull(this.tableTRM_MODECONDITION_FMD.UPDATESTATEColumn);
            }
            
            /// <summary>
            /// Clears UPDATESTATE to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATESTATENull() {
                this[this.tableTRM_MODECONDITION_FMD.UPDATESTATEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for UPDATEID, the guard for its int getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATEIDNull() {
                return this.IsNull(this.tableTRM_MODECONDITION_FMD.UPDATEIDColumn);
            }
            
            /// <summary>
            /// Clears UPDATEID; the column's AllowDBNull setting decides whether this succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATEIDNull() {
                this[this.tableTRM_MODECONDITION_FMD.UPDATEIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for DESCRIPTION.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDESCRIPTIONNull() {
                return this.IsNull(this.tableTRM_MODECONDITION_FMD.DESCRIPTIONColumn);
            }
            
            /// <summary>
            /// Clears DESCRIPTION to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDESCRIPTIONNull() {
                this[this.tableTRM_MODECONDITION_FMD.DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for MID, to use before reading the int property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMIDNull() {
                return this.IsNull(this.tableTRM_MODECONDITION_FMD.MIDColumn);
            }
            
            /// <summary>
            /// Clears MID to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMIDNull() {
                this[this.tableTRM_MODECONDITION_FMD.MIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for BUSINESSTIME.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBUSINESSTIMENull() {
                return this.IsNull(this.tableTRM_MODECONDITION_FMD.BUSINESSTIMEColumn);
            }
            
            /// <summary>
            /// Clears BUSINESSTIME, the last column-clearing method of this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBUSINESSTIMENull() {
                this[this.tableTRM_MODECONDITION_FMD.BUSINESSTIMEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TRM_MODELFLDS_FMDRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed owning-table reference for this row class; all of its accessors go through it
            /// to reach their column objects.
            /// </summary>
            private TRM_MODELFLDS_FMDDataTable tableTRM_MODELFLDS_FMD;

            /// <summary>
            /// Same construction rule as the other row classes: the builder ties the row to its
            /// table, which is then cast to the typed table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TRM_MODELFLDS_FMDRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException if the row's table is not a
                // TRM_MODELFLDS_FMDDataTable.
                this.tableTRM_MODELFLDS_FMD = ((TRM_MODELFLDS_FMDDataTable)(this.Table));
            }
            
            /// <summary>
            /// Int column; reading a row whose MODELFLDSID is DBNull throws StrongTypingException,
            /// so test IsMODELFLDSIDNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MODELFLDSID {
                get {
                    try {
                        // Unboxing cast that fails for DBNull or for a boxed value that is not an
                        // int.
                        return ((int)(this[this.tableTRM_MODELFLDS_FMD.MODELFLDSIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELFLDS_FMD”中列“MODELFLDSID”的值为 DBNull。", e);
                    }
                }
                set {
                    // Writes the int through the column object, so the column's constraints, such
                    // as a unique key if one is defined, are checked by the table.
                    this[this.tableTRM_MODELFLDS_FMD.MODELFLDSIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Int column with the same null rule; an empty cell is not read as 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPDATEID {
                get {
                    try {
                        return ((int)(this[this.tableTRM_MODELFLDS_FMD.UPDATEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps the cast failure, keeping it as InnerException.
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELFLDS_FMD”中列“UPDATEID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELFLDS_FMD.UPDATEIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Int MID for this table; it uses this table's MIDColumn, not the column of the same
            /// name in the other tables.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MID {
                get {
                    try {
                        return ((int)(this[this.tableTRM_MODELFLDS_FMD.MIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Message names TRM_MODELFLDS_FMD and MID so the failing read can be
                        // located.
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELFLDS_FMD”中列“MID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELFLDS_FMD.MIDColumn] = value;
                }
            }
            
            /// <summary>
            /// String column: a DBNull cell throws on read, while an empty string is a normal value
            /// and reads back as itself.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FLDNAME {
                get {
                    try {
                        // Reference conversion of the cell to string; it throws
                        // InvalidCastException only when the cell does not hold a string.
                        return ((string)(this[this.tableTRM_MODELFLDS_FMD.FLDNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELFLDS_FMD”中列“FLDNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELFLDS_FMD.FLDNAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// Int column read by unboxing: a stored boxed 2 returns 2, and DBNull throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TYPE {
                get {
                    try {
                        return ((int)(this[this.tableTRM_MODELFLDS_FMD.TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Rethrown with TYPE named in the message and the cast failure kept
                        // inside.
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELFLDS_FMD”中列“TYPE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELFLDS_FMD.TYPEColumn] = value;
                }
            }
            
            /// <summary>
            /// DateTime column; the struct type gives no null, so emptiness shows only through
            /// IsUPDATETIMENull or the exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime UPDATETIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTRM_MODELFLDS_FMD.UPDATETIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Same wrapping pattern for UPDATETIME in this table.
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELFLDS_FMD”中列“UPDATETIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELFLDS_FMD.UPDATETIMEColumn] = value;
                }
            }
            
            /// <summary>
            /// Int column following the same unboxing rule as UPDATEID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPDATESTATE {
                get {
                    try {
                        return ((int)(this[this.tableTRM_MODELFLDS_FMD.UPDATESTATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELFLDS_FMD”中列“UPDATESTATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELFLDS_FMD.UPDATESTATEColumn] = value;
                }
            }
            
            /// <summary>
            /// MFLDNAME, CHINESENAME and MFLDSID also appear, with the same types, in the
            /// TRM_MODELMF_FMD row; copying between the two rows has to go property by property,
            /// since each indexes its own table's column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MFLDNAME {
                get {
                    try {
                        return ((string)(this[this.tableTRM_MODELFLDS_FMD.MFLDNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps the cast failure for MFLDNAME.
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELFLDS_FMD”中列“MFLDNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELFLDS_FMD.MFLDNAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// String column read by reference conversion; DBNull throws instead of yielding null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHINESENAME {
                get {
                    try {
                        return ((string)(this[this.tableTRM_MODELFLDS_FMD.CHINESENAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Message names CHINESENAME in TRM_MODELFLDS_FMD.
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELFLDS_FMD”中列“CHINESENAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELFLDS_FMD.CHINESENAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// Int column; test IsMFLDSIDNull before reading, since an empty cell throws rather
            /// than reading as 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MFLDSID {
                get {
                    try {
                        return ((int)(this[this.tableTRM_MODELFLDS_FMD.MFLDSIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps the unboxing failure for MFLDSID.
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELFLDS_FMD”中列“MFLDSID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELFLDS_FMD.MFLDSIDColumn] = value;
                }
            }
            
            /// <summary>
            /// String column with the DBNull-throws rule; check IsFLDTITLENull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FLDTITLE {
                get {
                    try {
                        return ((string)(this[this.tableTRM_MODELFLDS_FMD.FLDTITLEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELFLDS_FMD”中列“FLDTITLE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELFLDS_FMD.FLDTITLEColumn] = value;
                }
            }
            
            /// <summary>
            /// Int column read by unboxing; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FLDID {
                get {
                    try {
                        return ((int)(this[this.tableTRM_MODELFLDS_FMD.FLDIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Message names FLDID in TRM_MODELFLDS_FMD.
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELFLDS_FMD”中列“FLDID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELFLDS_FMD.FLDIDColumn] = value;
                }
            }
            
            /// <summary>
            /// String column; a DBNull cell throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TBNAME {
                get {
                    try {
                        return ((string)(this[this.tableTRM_MODELFLDS_FMD.TBNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELFLDS_FMD”中列“TBNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELFLDS_FMD.TBNAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// String column with the same read rule as TBNAME.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TBTITLE {
                get {
                    try {
                        return ((string)(this[this.tableTRM_MODELFLDS_FMD.TBTITLEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps the reference-conversion failure for TBTITLE.
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELFLDS_FMD”中列“TBTITLE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELFLDS_FMD.TBTITLEColumn] = value;
                }
            }
            
            /// <summary>
            /// DateTime column; reading it when IsBUSINESSTIMENull is true throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime BUSINESSTIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTRM_MODELFLDS_FMD.BUSINESSTIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELFLDS_FMD”中列“BUSINESSTIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELFLDS_FMD.BUSINESSTIMEColumn] = value;
                }
            }
            
            /// <summary>
            /// The null tests from here on read each column without a typed cast, so none of them
            /// throw StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMODELFLDSIDNull() {
                return this.IsNull(this.tableTRM_MODELFLDS_FMD.MODELFLDSIDColumn);
            }
            
            /// <summary>
            /// Clears MODELFLDSID to DBNull; a column that disallows nulls rejects this with
            /// NoNullAllowedException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMODELFLDSIDNull() {
                this[this.tableTRM_MODELFLDS_FMD.MODELFLDSIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for UPDATEID in this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATEIDNull() {
                return this.IsNull(this.tableTRM_MODELFLDS_FMD.UPDATEIDColumn);
            }
            
            /// <summary>
            /// Clears UPDATEID to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATEIDNull() {
                this[this.tableTRM_MODELFLDS_FMD.UPDATEIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for MID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMIDNull() {
                return this.IsNull(this.tableTRM_MODELFLDS_FMD.MIDColumn);
            }
            
            /// <summary>
            /// Clears MID to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMIDNull() {
                this[this.tableTRM_MODELFLDS_FMD.MIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for FLDNAME; an empty string returns false here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFLDNAMENull() {
                return this.IsNull(this.tableTRM_MODELFLDS_FMD.FLDNAMEColumn);
            }
            
            /// <summary>
            /// Clears FLDNAME to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFLDNAMENull() {
                this[this.tableTRM_MODELFLDS_FMD.FLDNAMEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for TYPE; a stored 0 returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTYPENull() {
                return this.IsNull(this.tableTRM_MODELFLDS_FMD.TYPEColumn);
            }
            
            /// <summary>
            /// Clears TYPE to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTYPENull() {
                this[this.tableTRM_MODELFLDS_FMD.TYPEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for UPDATETIME.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATETIMENull() {
                return this.IsNull(this.tableTRM_MODELFLDS_FMD.UPDATETIMEColumn);
            }
            
            /// <summary>
            /// Clears UPDATETIME to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATETIMENull() {
                this[this.tableTRM_MODELFLDS_FMD.UPDATETIMEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for UPDATESTATE.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATESTATENull() {
                return this.IsNull(this.tableTRM_MODELFLDS_FMD.UPDATESTATEColumn);
            }
            
            /// <summary>
            /// Clears UPDATESTATE to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATESTATENull() {
                this[this.tableTRM_MODELFLDS_FMD.UPDATESTATEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for MFLDNAME.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMFLDNAMENull() {
                return this.IsNull(this.tableTRM_MODELFLDS_FMD.MFLDNAMEColumn);
            }
            
            /// <summary>
            /// Clears MFLDNAME to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMFLDNAMENull() {
                this[this.tableTRM_MODELFLDS_FMD.MFLDNAMEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for CHINESENAME.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHINESENAMENull() {
                return this.IsNull(this.tableTRM_MODELFLDS_FMD.CHINESENAMEColumn);
            }
            
            /// <summary>
            /// Clears CHINESENAME to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHINESENAMENull() {
                this[this.tableTRM_MODELFLDS_FMD.CHINESENAMEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for MFLDSID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMFLDSIDNull() {
                return this.IsNull(this.tableTRM_MODELFLDS_FMD.MFLDSIDColumn);
            }
            
            /// <summary>
            /// Clears MFLDSID to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMFLDSIDNull() {
                this[this.tableTRM_MODELFLDS_FMD.MFLDSIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for FLDTITLE.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFLDTITLENull() {
                return this.IsNull(this.tableTRM_MODELFLDS_FMD.FLDTITLEColumn);
            }
            
            /// <summary>
            /// Clears FLDTITLE to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFLDTITLENull() {
                this[this.tableTRM_MODELFLDS_FMD.FLDTITLEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for FLDID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFLDIDNull() {
                return this.IsNull(this.tableTRM_MODELFLDS_FMD.FLDIDColumn);
            }
            
            /// <summary>
            /// Clears FLDID to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFLDIDNull() {
                this[this.tableTRM_MODELFLDS_FMD.FLDIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for TBNAME.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTBNAMENull() {
                return this.IsNull(this.tableTRM_MODELFLDS_FMD.TBNAMEColumn);
            }
            
            /// <summary>
            /// Clears TBNAME to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTBNAMENull() {
                this[this.tableTRM_MODELFLDS_FMD.TBNAMEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for TBTITLE.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTBTITLENull() {
                return this.IsNull(this.tableTRM_MODELFLDS_FMD.TBTITLEColumn);
            }
            
            /// <summary>
            /// Clears TBTITLE to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTBTITLENull() {
                this[this.tableTRM_MODELFLDS_FMD.TBTITLEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for BUSINESSTIME.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBUSINESSTIMENull() {
                return this.IsNull(this.tableTRM_MODELFLDS_FMD.BUSINESSTIMEColumn);
            }
            
            /// <summary>
            /// Clears BUSINESSTIME, the last column-clearing method of this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBUSINESSTIMENull() {
                this[this.tableTRM_MODELFLDS_FMD.BUSINESSTIMEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TRM_MODELMF_FMDRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed owning-table reference for TRM_MODELMF_FMD rows, set once by the constructor.
            /// </summary>
            private TRM_MODELMF_FMDDataTable tableTRM_MODELMF_FMD;

            /// <summary>
            /// Built only from inside the assembly, through the DataRowBuilder passed by the
            /// table's row-creation path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TRM_MODELMF_FMDRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast requires the row's table to be a TRM_MODELMF_FMDDataTable; otherwise
                // construction throws InvalidCastException.
                this.tableTRM_MODELMF_FMD = ((TRM_MODELMF_FMDDataTable)(this.Table));
            }
            
            /// <summary>
            /// Int column whose name and type match the MFLDSID of the TRM_MODELFLDS_FMD row,
            /// though it reads this table's own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MFLDSID {
                get {
                    try {
                        return ((int)(this[this.tableTRM_MODELMF_FMD.MFLDSIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps the unboxing failure, with MFLDSID and TRM_MODELMF_FMD named.
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELMF_FMD”中列“MFLDSID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELMF_FMD.MFLDSIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Int MID for this table, read by unboxing; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MID {
                get {
                    try {
                        return ((int)(this[this.tableTRM_MODELMF_FMD.MIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELMF_FMD”中列“MID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELMF_FMD.MIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Int column; an empty cell throws rather than reading as 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPDATEID {
                get {
                    try {
                        return ((int)(this[this.tableTRM_MODELMF_FMD.UPDATEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELMF_FMD”中列“UPDATEID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELMF_FMD.UPDATEIDColumn] = value;
                }
            }
            
            /// <summary>
            /// DateTime column; use IsUPDATETIMENull to detect an empty value before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime UPDATETIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTRM_MODELMF_FMD.UPDATETIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELMF_FMD”中列“UPDATETIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELMF_FMD.UPDATETIMEColumn] = value;
                }
            }
            
            /// <summary>
            /// Int column following the same unboxing and wrapping pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPDATESTATE {
                get {
                    try {
                        return ((int)(this[this.tableTRM_MODELMF_FMD.UPDATESTATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELMF_FMD”中列“UPDATESTATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELMF_FMD.UPDATESTATEColumn] = value;
                }
            }
            
            /// <summary>
            /// String column; DBNull throws on read while an empty string does not.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MFLDNAME {
                get {
                    try {
                        return ((string)(this[this.tableTRM_MODELMF_FMD.MFLDNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELMF_FMD”中列“MFLDNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELMF_FMD.MFLDNAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// String column with the same read rule as MFLDNAME.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHINESENAME {
                get {
                    try {
                        return ((string)(this[this.tableTRM_MODELMF_FMD.CHINESENAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELMF_FMD”中列“CHINESENAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELMF_FMD.CHINESENAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// DateTime column; reading it while it holds DBNull throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime BUSINESSTIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTRM_MODELMF_FMD.BUSINESSTIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELMF_FMD”中列“BUSINESSTIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELMF_FMD.BUSINESSTIMEColumn] = value;
                }
            }
            
            /// <summary>
            /// DBNull test for MFLDSID, the guard for its int getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMFLDSIDNull() {
                return this.IsNull(this.tableTRM_MODELMF_FMD.MFLDSIDColumn);
            }
            
            /// <summary>
            /// Clears MFLDSID to DBNull through this table's column object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMFLDSIDNull() {
                this[this.tableTRM_MODELMF_FMD.MFLDSIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for MID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMIDNull() {
                return this.IsNull(this.tableTRM_MODELMF_FMD.MIDColumn);
            }
            
            /// <summary>
            /// Clears MID to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMIDNull() {
                this[this.tableTRM_MODELMF_FMD.MIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for UPDATEID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATEIDNull() {
                return this.IsNull(this.tableTRM_MODELMF_FMD.UPDATEIDColumn);
            }
            
            /// <summary>
            /// Clears UPDATEID to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATEIDNull() {
                this[this.tableTRM_MODELMF_FMD.UPDATEIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for UPDATETIME; no null test or clear method for UPDATESTATE, MFLDNAME,
            /// CHINESENAME or BUSINESSTIME appears in this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATETIMENull() {
                return this.IsNull(this.tableTRM_MODELMF_FMD.UPDATETIMEColumn);
            }
            
            /// <summary>
            /// Clears UPDATETIME to DBNull, the last write path defined in this row class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATETIMENull() {
                this[this.tableTRM_MODELMF_FMD.UPDATETIMEColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
#pragma warning restore 1591
