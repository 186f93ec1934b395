/*
 * Gives typed access to rows of the DsDDCodeInfo DataSet and to the row-change events it reports,
 * so callers use named properties instead of raw column indexers. Each row class keeps a reference
 * to its typed owning table, taken once when the row is built, and reaches every column through
 * that table's column properties. The int and DateTime getters, and the Result getter, cast the
 * stored object and turn the InvalidCastException caused by DBNull into a StrongTypingException.
 * The other string getters return null instead. Set...Null writes DBNull, and the event argument
 * classes pair a row with the DataRowAction that affected it.
 */
namespace GTA.ZENVOVEL.COMM.EntityClass.DataDictionaryTypeDataSet {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DsDDCodeInfo : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TSM_FUNDCONCTREERow : global::System.Data.DataRow {
            
            /// <summary>
            /// Clears BUSINESSTIME on this fund concept tree row by storing DBNull, the DataSet's
            /// marker for an absent value; after this, IsNull on that column reports true until a
            /// real value is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBUSINESSTIMENull() {
                // Convert.DBNull is the same object as DBNull.Value, so this assignment is
                // equivalent to row[column] = DBNull.Value and goes through the normal DataRow
                // indexer, raising the table's column-change events like any other write.
                this[this.tableTSM_FUNDCONCTREE.BUSINESSTIMEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether Result currently holds DBNull on this fund concept tree row; call it
            /// before a typed read of Result so a missing value is handled as a case and not as an
            /// exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResultNull() {
                // DataRow.IsNull looks at the row's current version; for a deleted row that
                // version is unavailable and the call throws instead of returning false.
                return this.IsNull(this.tableTSM_FUNDCONCTREE.ResultColumn);
            }
            
            /// <summary>
            /// Marks Result as absent on this fund concept tree row; IsResultNull returns true
            /// afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResultNull() {
                // Writing DBNull on an Unchanged row moves its RowState to Modified, so an update
                // pass treats the clear as a change to persist.
                this[this.tableTSM_FUNDCONCTREE.ResultColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSM_CONCEPTPLATERow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed owner of this row, set once in the constructor and never reassigned; every
            /// property and Is/Set method below finds its column through this field's column
            /// properties.
            /// </summary>
            private TSM_CONCEPTPLATEDataTable tableTSM_CONCEPTPLATE;
            
            /// <summary>
            /// Internal constructor: rows are made by the DataTable machinery, which supplies the
            /// DataRowBuilder (for example through NewRow), and code outside the assembly cannot
            /// create a row without a table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSM_CONCEPTPLATERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast ties the row to TSM_CONCEPTPLATEDataTable; if the builder belonged to
                // any other table type this would throw InvalidCastException while the row is
                // being created.
                this.tableTSM_CONCEPTPLATE = ((TSM_CONCEPTPLATEDataTable)(this.Table));
            }
            
            /// <summary>
            /// CLASSFIED as an int; reading it while the column holds DBNull throws
            /// StrongTypingException, so test IsCLASSFIEDNull first when the value may be missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CLASSFIED {
                get {
                    try {
                        // Unboxing needs a boxed int; DBNull, the column default for a new row,
                        // fails here with InvalidCastException, which the catch below reports.
                        return ((int)(this[this.tableTSM_CONCEPTPLATE.CLASSFIEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps the cast failure in a StrongTypingException whose message names
                        // table TSM_CONCEPTPLATE and column CLASSFIED, keeping the original
                        // exception as the inner exception.
                        throw new global::System.Data.StrongTypingException("表“TSM_CONCEPTPLATE”中列“CLASSFIED”的值为 DBNull。", e);
                    }
                }
                set {
                    // Stores the value through the row indexer, so ColumnChanging and
                    // ColumnChanged fire and an Unchanged row becomes Modified.
                    this[this.tableTSM_CONCEPTPLATE.CLASSFIEDColumn] = value;
                }
            }
            
            /// <summary>
            /// CLSFD_NAME as a string; unlike the int and DateTime properties it never throws for a
            /// missing value and returns null instead, so null here means DBNull in the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CLSFD_NAME {
                get {
                    // The null check runs before the cast, so the string cast below only ever sees
                    // a stored string.
                    if (this.IsCLSFD_NAMENull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTSM_CONCEPTPLATE.CLSFD_NAMEColumn]));
                    }
                }
                set {
                    this[this.tableTSM_CONCEPTPLATE.CLSFD_NAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// English counterpart column CLSFD_NAME_EN, with the same rule: DBNull reads back as
            /// null instead of throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CLSFD_NAME_EN {
                get {
                    // Checks DBNull first so a row with no English name yields null and not an
                    // exception.
                    if (this.IsCLSFD_NAME_ENNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTSM_CONCEPTPLATE.CLSFD_NAME_ENColumn]));
                    }
                }
                set {
                    this[this.tableTSM_CONCEPTPLATE.CLSFD_NAME_ENColumn] = value;
                }
            }
            
            /// <summary>
            /// UPDATEID as an int; a missing value throws StrongTypingException, so IsUPDATEIDNull
            /// is the guard to call first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPDATEID {
                get {
                    try {
                        // Same unboxing rule as CLASSFIED: only a boxed int passes, and DBNull
                        // falls to the catch.
                        return ((int)(this[this.tableTSM_CONCEPTPLATE.UPDATEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_CONCEPTPLATE”中列“UPDATEID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_CONCEPTPLATE.UPDATEIDColumn] = value;
                }
            }
            
            /// <summary>
            /// CODE as a string; null is returned for DBNull, so callers comparing codes must allow
            /// for null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CODE {
                get {
                    if (this.IsCODENull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTSM_CONCEPTPLATE.CODEColumn]));
                    }
                }
                set {
                    this[this.tableTSM_CONCEPTPLATE.CODEColumn] = value;
                }
            }
            
            /// <summary>
            /// UPDATETIME as a DateTime; a freshly added row whose UPDATETIME was never set still
            /// holds DBNull, so reading it throws StrongTypingException until a time is assigned or
            /// IsUPDATETIMENull is checked.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime UPDATETIME {
                get {
                    try {
                        // DBNull cannot be unboxed to DateTime, which is why this read sits inside
                        // the try.
                        return ((global::System.DateTime)(this[this.tableTSM_CONCEPTPLATE.UPDATETIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_CONCEPTPLATE”中列“UPDATETIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_CONCEPTPLATE.UPDATETIMEColumn] = value;
                }
            }
            
            /// <summary>
            /// UPDATESTATE as an int, following the throwing pattern; a missing state has to be
            /// detected with IsUPDATESTATENull because no sentinel value is returned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPDATESTATE {
                get {
                    try {
                        return ((int)(this[this.tableTSM_CONCEPTPLATE.UPDATESTATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_CONCEPTPLATE”中列“UPDATESTATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_CONCEPTPLATE.UPDATESTATEColumn] = value;
                }
            }
            
            /// <summary>
            /// BUSINESSTIME as a DateTime; the same DBNull rule applies as for UPDATETIME, so a row
            /// without a business time throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime BUSINESSTIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTSM_CONCEPTPLATE.BUSINESSTIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_CONCEPTPLATE”中列“BUSINESSTIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_CONCEPTPLATE.BUSINESSTIMEColumn] = value;
                }
            }
            
            /// <summary>
            /// Result is a string but follows the throwing pattern of the value-type columns:
            /// unlike CODE or CLSFD_NAME, a DBNull Result throws StrongTypingException instead of
            /// returning null, so call IsResultNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Result {
                get {
                    try {
                        // A cast from DBNull to string fails with InvalidCastException, so this
                        // getter has no null path and the catch below turns that failure into
                        // StrongTypingException.
                        return ((string)(this[this.tableTSM_CONCEPTPLATE.ResultColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_CONCEPTPLATE”中列“Result”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_CONCEPTPLATE.ResultColumn] = value;
                }
            }
            
            /// <summary>
            /// Guard for CLASSFIED: true means the getter would throw, false means the int read
            /// succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLASSFIEDNull() {
                return this.IsNull(this.tableTSM_CONCEPTPLATE.CLASSFIEDColumn);
            }
            
            /// <summary>
            /// Clears CLASSFIED; afterwards the CLASSFIED getter throws until a new int is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLASSFIEDNull() {
                this[this.tableTSM_CONCEPTPLATE.CLASSFIEDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for CLSFD_NAME; the getter already performs this check itself, so calling it
            /// directly is only needed to act on absence.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLSFD_NAMENull() {
                return this.IsNull(this.tableTSM_CONCEPTPLATE.CLSFD_NAMEColumn);
            }
            
            /// <summary>
            /// Clears CLSFD_NAME; the getter then returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLSFD_NAMENull() {
                this[this.tableTSM_CONCEPTPLATE.CLSFD_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for CLSFD_NAME_EN, used by its getter to return null instead of casting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLSFD_NAME_ENNull() {
                return this.IsNull(this.tableTSM_CONCEPTPLATE.CLSFD_NAME_ENColumn);
            }
            
            /// <summary>
            /// Clears the English name; reads then yield null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLSFD_NAME_ENNull() {
                this[this.tableTSM_CONCEPTPLATE.CLSFD_NAME_ENColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for UPDATEID; true means reading UPDATEID would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATEIDNull() {
                return this.IsNull(this.tableTSM_CONCEPTPLATE.UPDATEIDColumn);
            }
            
            /// <summary>
            /// Clears UPDATEID so the int getter throws until it is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATEIDNull() {
                this[this.tableTSM_CONCEPTPLATE.UPDATEIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for CODE; its getter uses this result to decide between null and a cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCODENull() {
                return this.IsNull(this.tableTSM_CONCEPTPLATE.CODEColumn);
            }
            
            /// <summary>
            /// Clears CODE; the CODE getter then returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCODENull() {
                this[this.tableTSM_CONCEPTPLATE.CODEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for UPDATETIME; check it before reading, since no default DateTime is
            /// substituted for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATETIMENull() {
                return this.IsNull(this.tableTSM_CONCEPTPLATE.UPDATETIMEColumn);
            }
            
            /// <summary>
            /// Clears UPDATETIME; the DateTime getter throws afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATETIMENull() {
                this[this.tableTSM_CONCEPTPLATE.UPDATETIMEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for UPDATESTATE, to test before the int read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATESTATENull() {
                return this.IsNull(this.tableTSM_CONCEPTPLATE.UPDATESTATEColumn);
            }
            
            /// <summary>
            /// Clears UPDATESTATE; subsequent reads throw until a state is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATESTATENull() {
                this[this.tableTSM_CONCEPTPLATE.UPDATESTATEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for BUSINESSTIME, needed before reading because the getter throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBUSINESSTIMENull() {
                return this.IsNull(this.tableTSM_CONCEPTPLATE.BUSINESSTIMEColumn);
            }
            
            /// <summary>
            /// Clears BUSINESSTIME on this concept plate row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBUSINESSTIMENull() {
                this[this.tableTSM_CONCEPTPLATE.BUSINESSTIMEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for Result; because the Result getter throws rather than returning null, this
            /// is the only non-throwing way to detect a missing Result.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResultNull() {
                return this.IsNull(this.tableTSM_CONCEPTPLATE.ResultColumn);
            }
            
            /// <summary>
            /// Clears Result; reading Result afterwards throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResultNull() {
                this[this.tableTSM_CONCEPTPLATE.ResultColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSM_STOCKINDEXRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed owner of this stock index row, set once by the constructor; every accessor
            /// below reaches its column through it.
            /// </summary>
            private TSM_STOCKINDEXDataTable tableTSM_STOCKINDEX;
            
            /// <summary>
            /// Rows come only from the table's row-building path, which provides the
            /// DataRowBuilder; this constructor is not reachable from outside the assembly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSM_STOCKINDEXRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast fails with InvalidCastException if the owning table is not a
                // TSM_STOCKINDEXDataTable, so a row of this class always sits in that table type.
                this.tableTSM_STOCKINDEX = ((TSM_STOCKINDEXDataTable)(this.Table));
            }
            
            /// <summary>
            /// INDEXID as an int; DBNull throws StrongTypingException, so use IsINDEXIDNull when a
            /// row may not have an index id yet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int INDEXID {
                get {
                    try {
                        // Only a boxed int unboxes here; DBNull goes to the catch.
                        return ((int)(this[this.tableTSM_STOCKINDEX.INDEXIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_STOCKINDEX”中列“INDEXID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_STOCKINDEX.INDEXIDColumn] = value;
                }
            }
            
            /// <summary>
            /// INDEXCODE as a string; DBNull reads back as null rather than throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INDEXCODE {
                get {
                    if (this.IsINDEXCODENull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTSM_STOCKINDEX.INDEXCODEColumn]));
                    }
                }
                set {
                    this[this.tableTSM_STOCKINDEX.INDEXCODEColumn] = value;
                }
            }
            
            /// <summary>
            /// CODE on the stock index row behaves like CODE on the concept plate row: null for
            /// DBNull, otherwise the stored string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CODE {
                get {
                    if (this.IsCODENull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTSM_STOCKINDEX.CODEColumn]));
                    }
                }
                set {
                    this[this.tableTSM_STOCKINDEX.CODEColumn] = value;
                }
            }
            
            /// <summary>
            /// UPDATEID for stock index rows; throws on DBNull, so guard with IsUPDATEIDNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPDATEID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_STOCKINDEX.UPDATEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_STOCKINDEX”中列“UPDATEID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_STOCKINDEX.UPDATEIDColumn] = value;
                }
            }
            
            /// <summary>
            /// UPDATETIME for stock index rows; a row added without this value throws on read until
            /// it is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime UPDATETIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTSM_STOCKINDEX.UPDATETIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_STOCKINDEX”中列“UPDATETIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_STOCKINDEX.UPDATETIMEColumn] = value;
                }
            }
            
            /// <summary>
            /// UPDATESTATE for stock index rows, with the throwing pattern and no default returned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPDATESTATE {
                get {
                    try {
                        return ((int)(this[this.tableTSM_STOCKINDEX.UPDATESTATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_STOCKINDEX”中列“UPDATESTATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_STOCKINDEX.UPDATESTATEColumn] = value;
                }
            }
            
            /// <summary>
            /// BUSINESSTIME for stock index rows; the DateTime unboxing fails on DBNull and is
            /// reported as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime BUSINESSTIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTSM_STOCKINDEX.BUSINESSTIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_STOCKINDEX”中列“BUSINESSTIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_STOCKINDEX.BUSINESSTIMEColumn] = value;
                }
            }
            
            /// <summary>
            /// Result on stock index rows throws on DBNull, unlike INDEXCODE and CODE, so
            /// IsResultNull must be checked first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Result {
                get {
                    try {
                        // The string cast of DBNull raises InvalidCastException, which is what
                        // routes a missing Result into the catch.
                        return ((string)(this[this.tableTSM_STOCKINDEX.ResultColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_STOCKINDEX”中列“Result”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_STOCKINDEX.ResultColumn] = value;
                }
            }
            
            /// <summary>
            /// Guard for INDEXID; true means the int getter would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINDEXIDNull() {
                return this.IsNull(this.tableTSM_STOCKINDEX.INDEXIDColumn);
            }
            
            /// <summary>
            /// Clears INDEXID; the int getter throws until a new id is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINDEXIDNull() {
                this[this.tableTSM_STOCKINDEX.INDEXIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for INDEXCODE, used by its getter to return null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINDEXCODENull() {
                return this.IsNull(this.tableTSM_STOCKINDEX.INDEXCODEColumn);
            }
            
            /// <summary>
            /// Clears INDEXCODE; reads then return null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINDEXCODENull() {
                this[this.tableTSM_STOCKINDEX.INDEXCODEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for CODE, consulted by the CODE getter before casting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCODENull() {
                return this.IsNull(this.tableTSM_STOCKINDEX.CODEColumn);
            }
            
            /// <summary>
            /// Clears CODE on this stock index row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCODENull() {
                this[this.tableTSM_STOCKINDEX.CODEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for UPDATEID on the stock index row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATEIDNull() {
                return this.IsNull(this.tableTSM_STOCKINDEX.UPDATEIDColumn);
            }
            
            /// <summary>
            /// Clears UPDATEID; subsequent reads throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATEIDNull() {
                this[this.tableTSM_STOCKINDEX.UPDATEIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for UPDATETIME, to check before a DateTime read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATETIMENull() {
                return this.IsNull(this.tableTSM_STOCKINDEX.UPDATETIMEColumn);
            }
            
            /// <summary>
            /// Clears UPDATETIME; the getter throws afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATETIMENull() {
                this[this.tableTSM_STOCKINDEX.UPDATETIMEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for UPDATESTATE on the stock index row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATESTATENull() {
                return this.IsNull(this.tableTSM_STOCKINDEX.UPDATESTATEColumn);
            }
            
            /// <summary>
            /// Clears UPDATESTATE; reading it then throws until reassigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATESTATENull() {
                this[this.tableTSM_STOCKINDEX.UPDATESTATEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for BUSINESSTIME, since its getter throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBUSINESSTIMENull() {
                return this.IsNull(this.tableTSM_STOCKINDEX.BUSINESSTIMEColumn);
            }
            
            /// <summary>
            /// Clears BUSINESSTIME on this stock index row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBUSINESSTIMENull() {
                this[this.tableTSM_STOCKINDEX.BUSINESSTIMEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for Result; the only way to test for a missing Result without catching an
            /// exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResultNull() {
                return this.IsNull(this.tableTSM_STOCKINDEX.ResultColumn);
            }
            
            /// <summary>
            /// Clears Result; reading Result afterwards throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResultNull() {
                this[this.tableTSM_STOCKINDEX.ResultColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TCM_CODETYPERowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row the event concerns; set only in the constructor and exposed read-only through
            /// Row.
            /// </summary>
            private TCM_CODETYPERow eventRow;

            /// <summary>
            /// What happened to the row (for example Add, Change or Delete), as reported by the
            /// DataTable when the event was raised.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_CODETYPERowChangeEvent(TCM_CODETYPERow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_CODETYPERow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TCM_CODECONFIGRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row carried by this event; fixed at construction.
            /// </summary>
            private TCM_CODECONFIGRow eventRow;

            /// <summary>
            /// Action applied to the row, fixed at construction.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_CODECONFIGRowChangeEvent(TCM_CODECONFIGRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_CODECONFIGRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSM_CODEINFORowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row carried by this event, exposed through Row.
            /// </summary>
            private TSM_CODEINFORow eventRow;

            /// <summary>
            /// Action applied to the row, exposed through Action.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSM_CODEINFORowChangeEvent(TSM_CODEINFORow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSM_CODEINFORow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSM_FUNDCONCEPTPLATERowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Fund concept plate row carried by this event.
            /// </summary>
            private TSM_FUNDCONCEPTPLATERow eventRow;

            /// <summary>
            /// Action reported with the row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSM_FUNDCONCEPTPLATERowChangeEvent(TSM_FUNDCONCEPTPLATERow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSM_FUNDCONCEPTPLATERow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSM_FUNDCONCTREERowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Fund concept tree row carried by this event.
            /// </summary>
            private TSM_FUNDCONCTREERow eventRow;

            /// <summary>
            /// Action reported with the row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSM_FUNDCONCTREERowChangeEvent(TSM_FUNDCONCTREERow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSM_FUNDCONCTREERow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSM_CONCEPTPLATERowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Concept plate row carried by this event, a TSM_CONCEPTPLATERow as defined above.
            /// </summary>
            private TSM_CONCEPTPLATERow eventRow;

            /// <summary>
            /// Action reported with the concept plate row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSM_CONCEPTPLATERowChangeEvent(TSM_CONCEPTPLATERow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSM_CONCEPTPLATERow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSM_STOCKINDEXRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Stock index row carried by this event, a TSM_STOCKINDEXRow as defined above.
            /// </summary>
            private TSM_STOCKINDEXRow eventRow;

            /// <summary>
            /// Action reported with the stock index row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSM_STOCKINDEXRowChangeEvent(TSM_STOCKINDEXRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSM_STOCKINDEXRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents the method that handles the <see cref="TCM_CODECONFIGRowChanging"/>, <see cref="TCM_CODECONFIGRowChanged"/>, <see cref="TCM_CODECONFIGRowDeleting"/>, and <see cref="TCM_CODECONFIGRowDeleted"/> events.
        ///</summary>
        public delegate void TCM_CODECONFIGRowChangeEventHandler(object sender, TCM_CODECONFIGRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that handles the <see cref="TCM_CODETYPERowChanging"/>, <see cref="TCM_CODETYPERowChanged"/>, <see cref="TCM_CODETYPERowDeleting"/>, and <see cref="TCM_CODETYPERowDeleted"/> events.
        ///</summary>
        public delegate void TCM_CODETYPERowChangeEventHandler(object sender, TCM_CODETYPERowChangeEvent e);
        
        /// <summary>
        ///Represents the method that handles the <see cref="TSM_CODEINFORowChanging"/>, <see cref="TSM_CODEINFORowChanged"/>, <see cref="TSM_CODEINFORowDeleting"/>, and <see cref="TSM_CODEINFORowDeleted"/> events.
        ///</summary>
        public delegate void TSM_CODEINFORowChangeEventHandler(object sender, TSM_CODEINFORowChangeEvent e);
        
        /// <summary>
        ///Represents the method that handles the <see cref="TSM_CONCEPTPLATERowChanging"/>, <see cref="TSM_CONCEPTPLATERowChanged"/>, <see cref="TSM_CONCEPTPLATERowDeleting"/>, and <see cref="TSM_CONCEPTPLATERowDeleted"/> events.
        ///</summary>
        public delegate void TSM_CONCEPTPLATERowChangeEventHandler(object sender, TSM_CONCEPTPLATERowChangeEvent e);
        
        /// <summary>
        ///Represents the method that handles the <see cref="TSM_FUNDCONCEPTPLATERowChanging"/>, <see cref="TSM_FUNDCONCEPTPLATERowChanged"/>, <see cref="TSM_FUNDCONCEPTPLATERowDeleting"/>, and <see cref="TSM_FUNDCONCEPTPLATERowDeleted"/> events.
        ///</summary>
        public delegate void TSM_FUNDCONCEPTPLATERowChangeEventHandler(object sender, TSM_FUNDCONCEPTPLATERowChangeEvent e);
        
        /// <summary>
        ///Represents the method that handles the <see cref="TSM_FUNDCONCTREERowChanging"/>, <see cref="TSM_FUNDCONCTREERowChanged"/>, <see cref="TSM_FUNDCONCTREERowDeleting"/>, and <see cref="TSM_FUNDCONCTREERowDeleted"/> events.
        ///</summary>
        public delegate void TSM_FUNDCONCTREERowChangeEventHandler(object sender, TSM_FUNDCONCTREERowChangeEvent e);
        
        /// <summary>
        ///Represents the method that handles the <see cref="TSM_STOCKINDEXRowChanging"/>, <see cref="TSM_STOCKINDEXRowChanged"/>, <see cref="TSM_STOCKINDEXRowDeleting"/>, and <see cref="TSM_STOCKINDEXRowDeleted"/> events.
        ///</summary>
        public delegate void TSM_STOCKINDEXRowChangeEventHandler(object sender, TSM_STOCKINDEXRowChangeEvent e);
    }
}

#pragma warning restore 1591
