namespace GTA.ZENVOVEL.COMM.EntityClass.DataDictionaryTypeDataSet {
    using System;
    

    /// <summary>
    ///代码表缓存
    ///</summary>
    public partial class DsDDCodeInfo : global::System.Data.DataSet {
        
        public partial class TSM_CODEINFORow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UPDATEID {
                get {
                    try {
                        return ((string)(this[this.tableTSM_CODEINFO.UPDATEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_CODEINFO”中列“UPDATEID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_CODEINFO.UPDATEIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UPDATESTATE {
                get {
                    try {
                        return ((string)(this[this.tableTSM_CODEINFO.UPDATESTATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_CODEINFO”中列“UPDATESTATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_CODEINFO.UPDATESTATEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UPDATETIME {
                get {
                    try {
                        return ((string)(this[this.tableTSM_CODEINFO.UPDATETIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_CODEINFO”中列“UPDATETIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_CODEINFO.UPDATETIMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Column1 {
                get {
                    try {
                        return ((string)(this[this.tableTSM_CODEINFO.Column1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_CODEINFO”中列“Column1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_CODEINFO.Column1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Column2 {
                get {
                    try {
                        return ((string)(this[this.tableTSM_CODEINFO.Column2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_CODEINFO”中列“Column2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_CODEINFO.Column2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Column3 {
                get {
                    try {
                        return ((string)(this[this.tableTSM_CODEINFO.Column3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_CODEINFO”中列“Column3”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_CODEINFO.Column3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Column4 {
                get {
                    try {
                        return ((string)(this[this.tableTSM_CODEINFO.Column4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_CODEINFO”中列“Column4”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_CODEINFO.Column4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Column5 {
                get {
                    try {
                        return ((string)(this[this.tableTSM_CODEINFO.Column5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_CODEINFO”中列“Column5”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_CODEINFO.Column5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Column6 {
                get {
                    try {
                        return ((string)(this[this.tableTSM_CODEINFO.Column6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_CODEINFO”中列“Column6”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_CODEINFO.Column6Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Column7 {
                get {
                    try {
                        return ((string)(this[this.tableTSM_CODEINFO.Column7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_CODEINFO”中列“Column7”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_CODEINFO.Column7Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Column8 {
                get {
                    try {
                        return ((string)(this[this.tableTSM_CODEINFO.Column8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_CODEINFO”中列“Column8”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_CODEINFO.Column8Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Column9 {
                get {
                    try {
                        return ((string)(this[this.tableTSM_CODEINFO.Column9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_CODEINFO”中列“Column9”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_CODEINFO.Column9Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Column10 {
                get {
                    try {
                        return ((string)(this[this.tableTSM_CODEINFO.Column10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_CODEINFO”中列“Column10”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_CODEINFO.Column10Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Column11 {
                get {
                    try {
                        return ((string)(this[this.tableTSM_CODEINFO.Column11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_CODEINFO”中列“Column11”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_CODEINFO.Column11Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCODENull() {
                return this.IsNull(this.tableTSM_CODEINFO.CODEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCODENull() {
                this[this.tableTSM_CODEINFO.CODEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTITLENull() {
                return this.IsNull(this.tableTSM_CODEINFO.TITLEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTITLENull() {
                this[this.tableTSM_CODEINFO.TITLEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDESCRIPTIONNull() {
                return this.IsNull(this.tableTSM_CODEINFO.DESCRIPTIONColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDESCRIPTIONNull() {
                this[this.tableTSM_CODEINFO.DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPYNull() {
                return this.IsNull(this.tableTSM_CODEINFO.PYColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPYNull() {
                this[this.tableTSM_CODEINFO.PYColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLANGTYPEIDNull() {
                return this.IsNull(this.tableTSM_CODEINFO.LANGTYPEIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLANGTYPEIDNull() {
                this[this.tableTSM_CODEINFO.LANGTYPEIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMLANGIDNull() {
                return this.IsNull(this.tableTSM_CODEINFO.MLANGIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMLANGIDNull() {
                this[this.tableTSM_CODEINFO.MLANGIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATEIDNull() {
                return this.IsNull(this.tableTSM_CODEINFO.UPDATEIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATEIDNull() {
                this[this.tableTSM_CODEINFO.UPDATEIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATESTATENull() {
                return this.IsNull(this.tableTSM_CODEINFO.UPDATESTATEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATESTATENull() {
                this[this.tableTSM_CODEINFO.UPDATESTATEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATETIMENull() {
                return this.IsNull(this.tableTSM_CODEINFO.UPDATETIMEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATETIMENull() {
                this[this.tableTSM_CODEINFO.UPDATETIMEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColumn1Null() {
                return this.IsNull(this.tableTSM_CODEINFO.Column1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColumn1Null() {
                this[this.tableTSM_CODEINFO.Column1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColumn2Null() {
                return this.IsNull(this.tableTSM_CODEINFO.Column2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColumn2Null() {
                this[this.tableTSM_CODEINFO.Column2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColumn3Null() {
                return this.IsNull(this.tableTSM_CODEINFO.Column3Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColumn3Null() {
                this[this.tableTSM_CODEINFO.Column3Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColumn4Null() {
                return this.IsNull(this.tableTSM_CODEINFO.Column4Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColumn4Null() {
                this[this.tableTSM_CODEINFO.Column4Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColumn5Null() {
                return this.IsNull(this.tableTSM_CODEINFO.Column5Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColumn5Null() {
                this[this.tableTSM_CODEINFO.Column5Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColumn6Null() {
                return this.IsNull(this.tableTSM_CODEINFO.Column6Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColumn6Null() {
                this[this.tableTSM_CODEINFO.Column6Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColumn7Null() {
                return this.IsNull(this.tableTSM_CODEINFO.Column7Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColumn7Null() {
                this[this.tableTSM_CODEINFO.Column7Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColumn8Null() {
                return this.IsNull(this.tableTSM_CODEINFO.Column8Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColumn8Null() {
                this[this.tableTSM_CODEINFO.Column8Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColumn9Null() {
                return this.IsNull(this.tableTSM_CODEINFO.Column9Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColumn9Null() {
                this[this.tableTSM_CODEINFO.Column9Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColumn10Null() {
                return this.IsNull(this.tableTSM_CODEINFO.Column10Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColumn10Null() {
                this[this.tableTSM_CODEINFO.Column10Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColumn11Null() {
                return this.IsNull(this.tableTSM_CODEINFO.Column11Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColumn11Null() {
                this[this.tableTSM_CODEINFO.Column11Column] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSM_FUNDCONCEPTPLATERow : global::System.Data.DataRow {
            
            private TSM_FUNDCONCEPTPLATEDataTable tableTSM_FUNDCONCEPTPLATE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSM_FUNDCONCEPTPLATERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTSM_FUNDCONCEPTPLATE = ((TSM_FUNDCONCEPTPLATEDataTable)(this.Table));
           }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FUNDPLATEID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FUNDCONCEPTPLATE.FUNDPLATEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FUNDCONCEPTPLATE”中列“FUNDPLATEID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FUNDCONCEPTPLATE.FUNDPLATEIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MCONME {
                get {
                    if (this.IsMCONMENull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTSM_FUNDCONCEPTPLATE.MCONMEColumn]));
                    }
                }
                set {
                    this[this.tableTSM_FUNDCONCEPTPLATE.MCONMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CODE {
                get {
                    if (this.IsCODENull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTSM_FUNDCONCEPTPLATE.CODEColumn]));
                    }
                }
                set {
                    this[this.tableTSM_FUNDCONCEPTPLATE.CODEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPDATEID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FUNDCONCEPTPLATE.UPDATEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FUNDCONCEPTPLATE”中列“UPDATEID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FUNDCONCEPTPLATE.UPDATEIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DEPNAME {
                get {
                    if (this.IsDEPNAMENull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTSM_FUNDCONCEPTPLATE.DEPNAMEColumn]));
                    }
                }
                set {
                    this[this.tableTSM_FUNDCONCEPTPLATE.DEPNAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime UPDATETIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTSM_FUNDCONCEPTPLATE.UPDATETIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FUNDCONCEPTPLATE”中列“UPDATETIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FUNDCONCEPTPLATE.UPDATETIMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPDATESTATE {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FUNDCONCEPTPLATE.UPDATESTATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FUNDCONCEPTPLATE”中列“UPDATESTATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FUNDCONCEPTPLATE.UPDATESTATEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime BUSINESSTIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTSM_FUNDCONCEPTPLATE.BUSINESSTIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FUNDCONCEPTPLATE”中列“BUSINESSTIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FUNDCONCEPTPLATE.BUSINESSTIMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Result {
                get {
                    if (this.IsResultNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTSM_FUNDCONCEPTPLATE.ResultColumn]));
                    }
                }
                set {
                    this[this.tableTSM_FUNDCONCEPTPLATE.ResultColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFUNDPLATEIDNull() {
                return this.IsNull(this.tableTSM_FUNDCONCEPTPLATE.FUNDPLATEIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFUNDPLATEIDNull() {
                this[this.tableTSM_FUNDCONCEPTPLATE.FUNDPLATEIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMCONMENull() {
                return this.IsNull(this.tableTSM_FUNDCONCEPTPLATE.MCONMEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMCONMENull() {
                this[this.tableTSM_FUNDCONCEPTPLATE.MCONMEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCODENull() {
                return this.IsNull(this.tableTSM_FUNDCONCEPTPLATE.CODEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCODENull() {
                this[this.tableTSM_FUNDCONCEPTPLATE.CODEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATEIDNull() {
                return this.IsNull(this.tableTSM_FUNDCONCEPTPLATE.UPDATEIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATEIDNull() {
                this[this.tableTSM_FUNDCONCEPTPLATE.UPDATEIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDEPNAMENull() {
                return this.IsNull(this.tableTSM_FUNDCONCEPTPLATE.DEPNAMEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDEPNAMENull() {
                this[this.tableTSM_FUNDCONCEPTPLATE.DEPNAMEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATETIMENull() {
                return this.IsNull(this.tableTSM_FUNDCONCEPTPLATE.UPDATETIMEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATETIMENull() {
                this[this.tableTSM_FUNDCONCEPTPLATE.UPDATETIMEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATESTATENull() {
                return this.IsNull(this.tableTSM_FUNDCONCEPTPLATE.UPDATESTATEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATESTATENull() {
                this[this.tableTSM_FUNDCONCEPTPLATE.UPDATESTATEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBUSINESSTIMENull() {
                return this.IsNull(this.tableTSM_FUNDCONCEPTPLATE.BUSINESSTIMEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBUSINESSTIMENull() {
                this[this.tableTSM_FUNDCONCEPTPLATE.BUSINESSTIMEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResultNull() {
                return this.IsNull(this.tableTSM_FUNDCONCEPTPLATE.ResultColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResultNull() {
                this[this.tableTSM_FUNDCONCEPTPLATE.ResultColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TSM_FUNDCONCTREERow : global::System.Data.DataRow {
            
            private TSM_FUNDCONCTREEDataTable tableTSM_FUNDCONCTREE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSM_FUNDCONCTREERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTSM_FUNDCONCTREE = ((TSM_FUNDCONCTREEDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NODEID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FUNDCONCTREE.NODEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FUNDCONCTREE”中列“NODEID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FUNDCONCTREE.NODEIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FUNDCONCTREE.PIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FUNDCONCTREE”中列“PID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FUNDCONCTREE.PIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NODETITLE {
                get {
                    if (this.IsNODETITLENull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTSM_FUNDCONCTREE.NODETITLEColumn]));
                    }
                }
                set {
                    this[this.tableTSM_FUNDCONCTREE.NODETITLEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NODETITLE_EN {
                get {
                    if (this.IsNODETITLE_ENNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTSM_FUNDCONCTREE.NODETITLE_ENColumn]));
                    }
                }
                set {
                    this[this.tableTSM_FUNDCONCTREE.NODETITLE_ENColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPDATEID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FUNDCONCTREE.UPDATEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FUNDCONCTREE”中列“UPDATEID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FUNDCONCTREE.UPDATEIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime UPDATETIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTSM_FUNDCONCTREE.UPDATETIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FUNDCONCTREE”中列“UPDATETIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FUNDCONCTREE.UPDATETIMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPDATESTATE {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FUNDCONCTREE.UPDATESTATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FUNDCONCTREE”中列“UPDATESTATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FUNDCONCTREE.UPDATESTATEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime BUSINESSTIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTSM_FUNDCONCTREE.BUSINESSTIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FUNDCONCTREE”中列“BUSINESSTIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FUNDCONCTREE.BUSINESSTIMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Result {
                get {
                    try {
                        return ((string)(this[this.tableTSM_FUNDCONCTREE.ResultColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FUNDCONCTREE”中列“Result”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FUNDCONCTREE.ResultColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNODEIDNull() {
                return this.IsNull(this.tableTSM_FUNDCONCTREE.NODEIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNODEIDNull() {
                this[this.tableTSM_FUNDCONCTREE.NODEIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPIDNull() {
                return this.IsNull(this.tableTSM_FUNDCONCTREE.PIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPIDNull() {
                this[this.tableTSM_FUNDCONCTREE.PIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNODETITLENull() {
                return this.IsNull(this.tableTSM_FUNDCONCTREE.NODETITLEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNODETITLENull() {
                this[this.tableTSM_FUNDCONCTREE.NODETITLEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNODETITLE_ENNull() {
                return this.IsNull(this.tableTSM_FUNDCONCTREE.NODETITLE_ENColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNODETITLE_ENNull() {
                this[this.tableTSM_FUNDCONCTREE.NODETITLE_ENColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATEIDNull() {
                return this.IsNull(this.tableTSM_FUNDCONCTREE.UPDATEIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATEIDNull() {
                this[this.tableTSM_FUNDCONCTREE.UPDATEIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATETIMENull() {
                return this.IsNull(this.tableTSM_FUNDCONCTREE.UPDATETIMEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATETIMENull() {
                this[this.tableTSM_FUNDCONCTREE.UPDATETIMEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATESTATENull() {
                return this.IsNull(this.tableTSM_FUNDCONCTREE.UPDATESTATEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATESTATENull() {
                this[this.tableTSM_FUNDCONCTREE.UPDATESTATEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBUSINESSTIMENull() {
                return this.IsNull(this.tableTSM_FUNDCONCTREE.BUSINESSTIMEColumn);
            }
        }
    }
}

#pragma warning restore 1591
