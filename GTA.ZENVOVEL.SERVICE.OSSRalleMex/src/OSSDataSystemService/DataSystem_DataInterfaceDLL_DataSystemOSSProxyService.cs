namespace GTA.ZENVOVEL.SERVICE.OSSRalleMex.OSSDataSystemService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Data;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ExportAttributeParameter {
        
        private string dataTableNameField;
        
        private string whereConditionField;
        
        private string whereSpecialConditionField;
        
        private System.Data.DataSet orderKeyDSField;
        
        private bool isSortNewField;
        
        private string[] fieldsListField;
        
        private string fieldListStrField;
        
        private string backUpFieldListStrField;
        
        private string filePathField;
        
        private int exportTypeField;
        
        private string colCompartField;
        
        private string rowCompartField;
        
        private int countPageField;
        
        private int currentPageField;
        
        private int pageSizeField;
        
        private int rowCountField;
        
        private int lastPageField;
        
        private string orderFldNameField;
        
        private int isBestrowSuperadditionField;
        
        public string DataTableName {
            get {
                return this.dataTableNameField;
            }
            set {
                this.dataTableNameField = value;
            }
        }
        
        public string WhereCondition {
            get {
                return this.whereConditionField;
            }
            set {
                this.whereConditionField = value;
            }
        }
        
        public string WhereSpecialCondition {
            get {
                return this.whereSpecialConditionField;
            }
            set {
                this.whereSpecialConditionField = value;
            }
        }
        
        public System.Data.DataSet OrderKeyDS {
            get {
                return this.orderKeyDSField;
            }
            set {
                this.orderKeyDSField = value;
            }
        }
        
        public bool IsSortNew {
            get {
                return this.isSortNewField;
            }
            set {
                this.isSortNewField = value;
            }
        }
        
        public string[] FieldsList {
            get {
                return this.fieldsListField;
            }
            set {
                this.fieldsListField = value;
            }
        }
        
        public string FieldListStr {
            get {
                return this.fieldListStrField;
            }
            set {
                this.fieldListStrField = value;
            }
        }
        
        public string BackUpFieldListStr {
            get {
                return this.backUpFieldListStrField;
            }
            set {
                this.backUpFieldListStrField = value;
            }
        }
        
        public string FilePath {
            get {
                return this.filePathField;
            }
            set {
                this.filePathField = value;
            }
        }
        
        public int ExportType {
            get {
                return this.exportTypeField;
            }
            set {
                this.exportTypeField = value;
            }
        }
        
        public string ColCompart {
            get {
                return this.colCompartField;
            }
            set {
                this.colCompartField = value;
            }
        }
        
        public string RowCompart {
            get {
                return this.rowCompartField;
            }
            set {
                this.rowCompartField = value;
            }
        }
        
        public int CountPage {
            get {
                return this.countPageField;
            }
            set {
                this.countPageField = value;
            }
        }
        
        public int CurrentPage {
            get {
                return this.currentPageField;
            }
            set {
                this.currentPageField = value;
            }
        }
        
        public int PageSize {
            get {
                return this.pageSizeField;
            }
            set {
                this.pageSizeField = value;
            }
        }
        
        public int RowCount {
            get {
                return this.rowCountField;
            }
            set {
                this.rowCountField = value;
            }
        }
        
        public int LastPage {
            get {
                return this.lastPageField;
            }
            set {
                this.lastPageField = value;
            }
        }
        
        public string OrderFldName {
            get {
                return this.orderFldNameField;
            }
            set {
                this.orderFldNameField = value;
            }
        }
        
        public int IsBestrowSuperaddition {
            get {
                return this.isBestrowSuperadditionField;
            }
            set {
                this.isBestrowSuperadditionField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class OSCustomer {
        
        private int cIDField;
        
        private string lOGINField;
        
        private string cNAMEField;
        
        private string pWDField;
        
        private string dEPTField;
        
        private string aDDRESSField;
        
        private string pHONEField;
        
        private string eMAILField;
        
        private int sEXField;
        
        private System.DateTime cREATTIMEField;
        
        private int cURRENCYTYPEField;
        
        private int lANGUAGETYPEField;
        
        private string pAYMENTPWDField;
        
        private double bASEFEEField;
        
        private double fREECHARGEField;
        
        private int fREEZEDOWNSTATICField;
        
        private System.DateTime fREEZEDOWNTIMEField;
        
        private System.DateTime uPDATETIMEField;
        
        private string mLOGINField;
        
        private string sERVICEMANAGERField;
        
        private string sERVICETELEField;
        
        private string tickField;
        
        private string lastRefurbishTimeField;
        
        private int cTYPEIDField;
        
        private string nOTEField;
        
        private int dELSYMBOLField;
        
        public int CID {
            get {
                return this.cIDField;
            }
            set {
                this.cIDField = value;
            }
        }
        
        public string LOGIN {
            get {
                return this.lOGINField;
            }
            set {
                this.lOGINField = value;
            }
        }
        
        public string CNAME {
            get {
                return this.cNAMEField;
            }
            set {
                this.cNAMEField = value;
            }
        }
        
        public string PWD {
            get {
                return this.pWDField;
            }
            set {
                this.pWDField = value;
            }
        }
        
        public string DEPT {
            get {
                return this.dEPTField;
            }
            set {
                this.dEPTField = value;
            }
        }
        
        public string ADDRESS {
            get {
                return this.aDDRESSField;
            }
            set {
                this.aDDRESSField = value;
            }
        }
        
        public string PHONE {
            get {
                return this.pHONEField;
            }
            set {
                this.pHONEField = value;
            }
        }
        
        public string EMAIL {
            get {
                return this.eMAILField;
            }
            set {
                this.eMAILField = value;
            }
        }
        
        public int SEX {
            get {
                return this.sEXField;
            }
            set {
                this.sEXField = value;
            }
        }
        
        public System.DateTime CREATTIME {
            get {
                return this.cREATTIMEField;
            }
            set {
                this.cREATTIMEField = value;
            }
        }
        
        public int CURRENCYTYPE {
            get {
                return this.cURRENCYTYPEField;
            }
            set {
                this.cURRENCYTYPEField = value;
            }
        }
        
        public int LANGUAGETYPE {
            get {
                return this.lANGUAGETYPEField;
            }
            set {
                this.lANGUAGETYPEField = value;
            }
        }
        
        public string PAYMENTPWD {
            get {
                return this.pAYMENTPWDField;
            }
            set {
                this.pAYMENTPWDField = value;
            }
        }
        
        public double BASEFEE {
            get {
                return this.bASEFEEField;
            }
            set {
                this.bASEFEEField = value;
            }
        }
        
        public double FREECHARGE {
            get {
                return this.fREECHARGEField;
            }
            set {
                this.fREECHARGEField = value;
            }
        }
        
        public int FREEZEDOWNSTATIC {
            get {
                return this.fREEZEDOWNSTATICField;
            }
            set {
                this.fREEZEDOWNSTATICField = value;
            }
        }
        
        public System.DateTime FREEZEDOWNTIME {
            get {
                return this.fREEZEDOWNTIMEField;
            }
            set {
                this.fREEZEDOWNTIMEField = value;
            }
        }
        
        public System.DateTime UPDATETIME {
            get {
                return this.uPDATETIMEField;
            }
            set {
                this.uPDATETIMEField = value;
            }
        }
        
        public string MLOGIN {
            get {
                return this.mLOGINField;
            }
            set {
                this.mLOGINField = value;
            }
        }
        
        public string SERVICEMANAGER {
            get {
                return this.sERVICEMANAGERField;
            }
            set {
                this.sERVICEMANAGERField = value;
            }
        }
        
        public string SERVICETELE {
            get {
                return this.sERVICETELEField;
            }
            set {
                this.sERVICETELEField = value;
            }
        }
        
        public string Tick {
            get {
                return this.tickField;
            }
            set {
                this.tickField = value;
            }
        }
        
        public string LastRefurbishTime {
            get {
                return this.lastRefurbishTimeField;
            }
            set {
                this.lastRefurbishTimeField = value;
            }
        }
        
        public int CTYPEID {
            get {
                return this.cTYPEIDField;
            }
            set {
                this.cTYPEIDField = value;
            }
        }
        
        public string NOTE {
            get {
                return this.nOTEField;
            }
            set {
                this.nOTEField = value;
            }
        }
        
        public int DELSYMBOL {
            get {
                return this.dELSYMBOLField;
            }
            set {
                this.dELSYMBOLField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ChargeParameter {
        
        private FldDS fldDSField;
        
        private string macAddressField;
        
        private string iPAddressField;
        
        private int rowCountField;
        
        private string fileNameField;
        
        private string summaryField;
        
        private int userIDField;
        
        public FldDS fldDS {
            get {
                return this.fldDSField;
            }
            set {
                this.fldDSField = value;
            }
        }
        
        public string MacAddress {
            get {
                return this.macAddressField;
            }
            set {
                this.macAddressField = value;
            }
        }
        
        public string IPAddress {
            get {
                return this.iPAddressField;
            }
            set {
                this.iPAddressField = value;
            }
        }
        
        public int RowCount {
            get {
                return this.rowCountField;
            }
            set {
                this.rowCountField = value;
            }
        }
        
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        public string Summary {
            get {
                return this.summaryField;
            }
            set {
                this.summaryField = value;
            }
        }
        
        public int UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
    }
}
