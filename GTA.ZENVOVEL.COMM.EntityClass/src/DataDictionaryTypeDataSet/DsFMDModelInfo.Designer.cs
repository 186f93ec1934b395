namespace GTA.ZENVOVEL.COMM.EntityClass.DataDictionaryTypeDataSet {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DsFMDModelInfo : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TRM_MODELMF_FMDRow : global::System.Data.DataRow {
            private TRM_MODELMF_FMDDataTable tableTRM_MODELMF_FMD;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATESTATENull() {
                return this.IsNull(this.tableTRM_MODELMF_FMD.UPDATESTATEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATESTATENull() {
                this[this.tableTRM_MODELMF_FMD.UPDATESTATEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMFLDNAMENull() {
                return this.IsNull(this.tableTRM_MODELMF_FMD.MFLDNAMEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMFLDNAMENull() {
                this[this.tableTRM_MODELMF_FMD.MFLDNAMEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHINESENAMENull() {
                return this.IsNull(this.tableTRM_MODELMF_FMD.CHINESENAMEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHINESENAMENull() {
                this[this.tableTRM_MODELMF_FMD.CHINESENAMEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBUSINESSTIMENull() {
                return this.IsNull(this.tableTRM_MODELMF_FMD.BUSINESSTIMEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBUSINESSTIMENull() {
                this[this.tableTRM_MODELMF_FMD.BUSINESSTIMEColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSM_TBSRow : global::System.Data.DataRow {
            private TSM_TBSDataTable tableTSM_TBS;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSM_TBSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTSM_TBS = ((TSM_TBSDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TBID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_TBS.TBIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_TBS”中列“TBID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_TBS.TBIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TITLE {
                get {
                    try {
                        return ((string)(this[this.tableTSM_TBS.TITLEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_TBS”中列“TITLE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_TBS.TITLEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TBNAME {
                get {
                    try {
                        return ((string)(this[this.tableTSM_TBS.TBNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_TBS”中列“TBNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_TBS.TBNAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTBIDNull() {
                return this.IsNull(this.tableTSM_TBS.TBIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTBIDNull() {
                this[this.tableTSM_TBS.TBIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTITLENull() {
                return this.IsNull(this.tableTSM_TBS.TITLEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTITLENull() {
                this[this.tableTSM_TBS.TITLEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTBNAMENull() {
                return this.IsNull(this.tableTSM_TBS.TBNAMEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTBNAMENull() {
                this[this.tableTSM_TBS.TBNAMEColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSM_FLDSRow : global::System.Data.DataRow {
            private TSM_FLDSDataTable tableTSM_FLDS;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSM_FLDSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTSM_FLDS = ((TSM_FLDSDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FLDID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FLDS.FLDIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS”中列“FLDID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS.FLDIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TITLE {
                get {
                    try {
                        return ((string)(this[this.tableTSM_FLDS.TITLEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS”中列“TITLE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS.TITLEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FLDNAME {
                get {
                    try {
                        return ((string)(this[this.tableTSM_FLDS.FLDNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS”中列“FLDNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS.FLDNAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFLDIDNull() {
                return this.IsNull(this.tableTSM_FLDS.FLDIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFLDIDNull() {
                this[this.tableTSM_FLDS.FLDIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTITLENull() {
                return this.IsNull(this.tableTSM_FLDS.TITLEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTITLENull() {
                this[this.tableTSM_FLDS.TITLEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFLDNAMENull() {
                return this.IsNull(this.tableTSM_FLDS.FLDNAMEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFLDNAMENull() {
                this[this.tableTSM_FLDS.FLDNAMEColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TRM_MODELFLDS_FMD_DELETERow : global::System.Data.DataRow {
            private TRM_MODELFLDS_FMD_DELETEDataTable tableTRM_MODELFLDS_FMD_DELETE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TRM_MODELFLDS_FMD_DELETERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTRM_MODELFLDS_FMD_DELETE = ((TRM_MODELFLDS_FMD_DELETEDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MODELFLDSID {
                get {
                    try {
                        return ((int)(this[this.tableTRM_MODELFLDS_FMD_DELETE.MODELFLDSIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELFLDS_FMD_DELETE”中列“MODELFLDSID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELFLDS_FMD_DELETE.MODELFLDSIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MID {
                get {
                    try {
                        return ((int)(this[this.tableTRM_MODELFLDS_FMD_DELETE.MIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELFLDS_FMD_DELETE”中列“MID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELFLDS_FMD_DELETE.MIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FLDID {
                get {
                    try {
                        return ((int)(this[this.tableTRM_MODELFLDS_FMD_DELETE.FLDIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELFLDS_FMD_DELETE”中列“FLDID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELFLDS_FMD_DELETE.FLDIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TYPE {
                get {
                    try {
                        return ((int)(this[this.tableTRM_MODELFLDS_FMD_DELETE.TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELFLDS_FMD_DELETE”中列“TYPE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELFLDS_FMD_DELETE.TYPEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MFLDSID {
                get {
                    try {
                        return ((int)(this[this.tableTRM_MODELFLDS_FMD_DELETE.MFLDSIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELFLDS_FMD_DELETE”中列“MFLDSID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELFLDS_FMD_DELETE.MFLDSIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPDATEID {
                get {
                    try {
                        return ((int)(this[this.tableTRM_MODELFLDS_FMD_DELETE.UPDATEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELFLDS_FMD_DELETE”中列“UPDATEID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELFLDS_FMD_DELETE.UPDATEIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime UPDATETIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTRM_MODELFLDS_FMD_DELETE.UPDATETIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELFLDS_FMD_DELETE”中列“UPDATETIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELFLDS_FMD_DELETE.UPDATETIMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPDATESTATE {
                get {
                    try {
                        return ((int)(this[this.tableTRM_MODELFLDS_FMD_DELETE.UPDATESTATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELFLDS_FMD_DELETE”中列“UPDATESTATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELFLDS_FMD_DELETE.UPDATESTATEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime BUSINESSTIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTRM_MODELFLDS_FMD_DELETE.BUSINESSTIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TRM_MODELFLDS_FMD_DELETE”中列“BUSINESSTIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTRM_MODELFLDS_FMD_DELETE.BUSINESSTIMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMODELFLDSIDNull() {
                return this.IsNull(this.tableTRM_MODELFLDS_FMD_DELETE.MODELFLDSIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMODELFLDSIDNull() {
                this[this.tableTRM_MODELFLDS_FMD_DELETE.MODELFLDSIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMIDNull() {
                return this.IsNull(this.tableTRM_MODELFLDS_FMD_DELETE.MIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMIDNull() {
                this[this.tableTRM_MODELFLDS_FMD_DELETE.MIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFLDIDNull() {
                return this.IsNull(this.tableTRM_MODELFLDS_FMD_DELETE.FLDIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFLDIDNull() {
                this[this.tableTRM_MODELFLDS_FMD_DELETE.FLDIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTYPENull() {
                return this.IsNull(this.tableTRM_MODELFLDS_FMD_DELETE.TYPEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTYPENull() {
                this[this.tableTRM_MODELFLDS_FMD_DELETE.TYPEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMFLDSIDNull() {
                return this.IsNull(this.tableTRM_MODELFLDS_FMD_DELETE.MFLDSIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMFLDSIDNull() {
                this[this.tableTRM_MODELFLDS_FMD_DELETE.MFLDSIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATEIDNull() {
                return this.IsNull(this.tableTRM_MODELFLDS_FMD_DELETE.UPDATEIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATEIDNull() {
                this[this.tableTRM_MODELFLDS_FMD_DELETE.UPDATEIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATETIMENull() {
                return this.IsNull(this.tableTRM_MODELFLDS_FMD_DELETE.UPDATETIMEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATETIMENull() {
                this[this.tableTRM_MODELFLDS_FMD_DELETE.UPDATETIMEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATESTATENull() {
                return this.IsNull(this.tableTRM_MODELFLDS_FMD_DELETE.UPDATESTATEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATESTATENull() {
                this[this.tableTRM_MODELFLDS_FMD_DELETE.UPDATESTATEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBUSINESSTIMENull() {
                return this.IsNull(this.tableTRM_MODELFLDS_FMD_DELETE.BUSINESSTIMEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBUSINESSTIMENull() {
                this[this.tableTRM_MODELFLDS_FMD_DELETE.BUSINESSTIMEColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSM_FLDS_FMDRow : global::System.Data.DataRow {
            private TSM_FLDS_FMDDataTable tableTSM_FLDS_FMD;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSM_FLDS_FMDRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTSM_FLDS_FMD = ((TSM_FLDS_FMDDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FLDID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FLDS_FMD.FLDIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS_FMD”中列“FLDID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS_FMD.FLDIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FLDNAME {
                get {
                    try {
                        return ((string)(this[this.tableTSM_FLDS_FMD.FLDNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS_FMD”中列“FLDNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS_FMD.FLDNAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPDATEID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FLDS_FMD.UPDATEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS_FMD”中列“UPDATEID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS_FMD.UPDATEIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SHOWORDER {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FLDS_FMD.SHOWORDERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS_FMD”中列“SHOWORDER”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS_FMD.SHOWORDERColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int REPLACEID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FLDS_FMD.REPLACEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS_FMD”中列“REPLACEID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS_FMD.REPLACEIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TBID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FLDS_FMD.TBIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS_FMD”中列“TBID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS_FMD.TBIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime UPDATETIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTSM_FLDS_FMD.UPDATETIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS_FMD”中列“UPDATETIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS_FMD.UPDATETIMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DATATYPEID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FLDS_FMD.DATATYPEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS_FMD”中列“DATATYPEID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS_FMD.DATATYPEIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPDATESTATE {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FLDS_FMD.UPDATESTATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS_FMD”中列“UPDATESTATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS_FMD.UPDATESTATEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LANGID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FLDS_FMD.LANGIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS_FMD”中列“LANGID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS_FMD.LANGIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UNITID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FLDS_FMD.UNITIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS_FMD”中列“UNITID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS_FMD.UNITIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MLANGID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FLDS_FMD.MLANGIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS_FMD”中列“MLANGID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS_FMD.MLANGIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int KID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FLDS_FMD.KIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS_FMD”中列“KID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS_FMD.KIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PRICETYPEID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FLDS_FMD.PRICETYPEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS_FMD”中列“PRICETYPEID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS_FMD.PRICETYPEIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFLDIDNull() {
                return this.IsNull(this.tableTSM_FLDS_FMD.FLDIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFLDIDNull() {
                this[this.tableTSM_FLDS_FMD.FLDIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFLDNAMENull() {
                return this.IsNull(this.tableTSM_FLDS_FMD.FLDNAMEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFLDNAMENull() {
                this[this.tableTSM_FLDS_FMD.FLDNAMEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATEIDNull() {
                return this.IsNull(this.tableTSM_FLDS_FMD.UPDATEIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATEIDNull() {
                this[this.tableTSM_FLDS_FMD.UPDATEIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSHOWORDERNull() {
                return this.IsNull(this.tableTSM_FLDS_FMD.SHOWORDERColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSHOWORDERNull() {
                this[this.tableTSM_FLDS_FMD.SHOWORDERColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsREPLACEIDNull() {
                return this.IsNull(this.tableTSM_FLDS_FMD.REPLACEIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetREPLACEIDNull() {
                this[this.tableTSM_FLDS_FMD.REPLACEIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTBIDNull() {
                return this.IsNull(this.tableTSM_FLDS_FMD.TBIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTBIDNull() {
                this[this.tableTSM_FLDS_FMD.TBIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATETIMENull() {
                return this.IsNull(this.tableTSM_FLDS_FMD.UPDATETIMEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATETIMENull() {
                this[this.tableTSM_FLDS_FMD.UPDATETIMEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDATATYPEIDNull() {
                return this.IsNull(this.tableTSM_FLDS_FMD.DATATYPEIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDATATYPEIDNull() {
                this[this.tableTSM_FLDS_FMD.DATATYPEIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATESTATENull() {
                return this.IsNull(this.tableTSM_FLDS_FMD.UPDATESTATEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATESTATENull() {
                this[this.tableTSM_FLDS_FMD.UPDATESTATEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLANGIDNull() {
                return this.IsNull(this.tableTSM_FLDS_FMD.LANGIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLANGIDNull() {
                this[this.tableTSM_FLDS_FMD.LANGIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUNITIDNull() {
                return this.IsNull(this.tableTSM_FLDS_FMD.UNITIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUNITIDNull() {
                this[this.tableTSM_FLDS_FMD.UNITIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMLANGIDNull() {
                return this.IsNull(this.tableTSM_FLDS_FMD.MLANGIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMLANGIDNull() {
                this[this.tableTSM_FLDS_FMD.MLANGIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKIDNull() {
                return this.IsNull(this.tableTSM_FLDS_FMD.KIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKIDNull() {
                this[this.tableTSM_FLDS_FMD.KIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPRICETYPEIDNull() {
                return this.IsNull(this.tableTSM_FLDS_FMD.PRICETYPEIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPRICETYPEIDNull() {
                this[this.tableTSM_FLDS_FMD.PRICETYPEIDColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRowChangeEvent class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TSM_MS_FMDRowChangeEvent : global::System.EventArgs {
			
			private TSM_MS_FMDRow eventRow;

			private global::System.Data.DataRowAction eventAction;

        }
    }
}
