namespace GTA.ZENVOVEL.SERVICE.RalleMex.UserManageService {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Customer {
        
        private int cIDField;
        
        private string lOGINField;
        
        private string cNAMEField;
        
        private string pWDField;
        
        private string dEPTField;
        
        private int sEXField;
        
        private System.DateTime cREATTIMEField;
        
        private int cTYPEIDField;
        
        private string pHONEField;
        
        private string eMAILField;
        
        private string fAXField;
        
        private string aDDRESSField;
        
        private System.DateTime sTARTSERVICEField;
        
        private System.DateTime eNDSERVICEField;
        
        private System.DateTime lASTLOGINTIMEField;
        
        private string lASTLOGINIPField;
        
        private int uSERSTATUSField;
        
        private string zIPCODEField;
        
        private string rESEARCHField;
        
        private string tITLEField;
        
        private int iSDEMOField;
        
        private int uSERLANGField;
        
        private int cMIDField;
        
        private string tickField;
        
        private string userMACField;
        
        private string lastRefurbishTimeField;

        private int mAXONLINENUMField;

        /// <remarks/>
        public int CID
        {
            get
            {
                return this.cIDField;
            }
            set
            {
                this.cIDField = value;
            }
        }

        /// <remarks/>
        public string LOGIN
        {
            get
            {
                return this.lOGINField;
            }
            set
            {
                this.lOGINField = value;
            }
        }

        /// <remarks/>
        public string CNAME
        {
            get
            {
                return this.cNAMEField;
            }
            set
            {
                this.cNAMEField = value;
            }
        }
        
        /// <remarks/>
        public string PWD
        {
            get
            {
                return this.pWDField;
            }
            set
            {
                this.pWDField = value;
            }
        }
        
        /// <remarks/>
        public string DEPT
        {
            get
            {
                return this.dEPTField;
            }
            set
            {
                this.dEPTField = value;
            }
        }
        
        /// <remarks/>
        public int SEX
        {
            get
            {
                return this.sEXField;
            }
            set
            {
                this.sEXField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CREATTIME
        {
            get
            {
                return this.cREATTIMEField;
            }
            set
            {
                this.cREATTIMEField = value;
            }
        }
        
        /// <remarks/>
        public int CTYPEID
        {
            get
            {
                return this.cTYPEIDField;
            }
            set
            {
                this.cTYPEIDField = value;
            }
        }
        
        /// <remarks/>
        public string PHONE
        {
            get
            {
                return this.pHONEField;
            }
            set
            {
                this.pHONEField = value;
            }
        }
        
        /// <remarks/>
        public string EMAIL
        {
            get
            {
                return this.eMAILField;
            }
            set
            {
                this.eMAILField = value;
            }
        }
        
        /// <remarks/>
        public string FAX
        {
            get
            {
                return this.fAXField;
            }
            set
            {
                this.fAXField = value;
            }
        }
        
        /// <remarks/>
        public string ADDRESS
        {
            get
            {
                return this.aDDRESSField;
            }
            set
            {
                this.aDDRESSField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime STARTSERVICE
        {
            get
            {
                return this.sTARTSERVICEField;
            }
            set
            {
                this.sTARTSERVICEField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ENDSERVICE
        {
            get
            {
                return this.eNDSERVICEField;
            }
            set
            {
                this.eNDSERVICEField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime LASTLOGINTIME
        {
            get
            {
                return this.lASTLOGINTIMEField;
            }
            set
            {
                this.lASTLOGINTIMEField = value;
            }
        }
        
        /// <remarks/>
        public string LASTLOGINIP
        {
            get
            {
                return this.lASTLOGINIPField;
            }
            set
            {
                this.lASTLOGINIPField = value;
            }
        }
        
        /// <remarks/>
        public int USERSTATUS
        {
            get
            {
                return this.uSERSTATUSField;
            }
            set
            {
                this.uSERSTATUSField = value;
            }
        }
        
        /// <remarks/>
        public string ZIPCODE
        {
            get
            {
                return this.zIPCODEField;
            }
            set
            {
                this.zIPCODEField = value;
            }
        }
        
        /// <remarks/>
        public string RESEARCH
        {
            get
            {
                return this.rESEARCHField;
            }
            set
            {
                this.rESEARCHField = value;
            }
        }
        
        /// <remarks/>
        public string TITLE
        {
            get
            {
                return this.tITLEField;
            }
            set
            {
                this.tITLEField = value;
            }
        }
        
        /// <remarks/>
        public int ISDEMO
        {
            get
            {
                return this.iSDEMOField;
            }
            set
            {
                this.iSDEMOField = value;
            }
        }
        
        /// <remarks/>
        public int USERLANG
        {
            get
            {
                return this.uSERLANGField;
            }
            set
            {
                this.uSERLANGField = value;
            }
        }
        
        /// <remarks/>
        public int CMID
        {
            get
            {
                return this.cMIDField;
            }
            set
            {
                this.cMIDField = value;
            }
        }
        
        /// <remarks/>
        public string Tick
        {
            get
            {
                return this.tickField;
            }
            set
            {
                this.tickField = value;
            }
        }
        
        /// <remarks/>
        public string UserMAC
        {
            get
            {
                return this.userMACField;
            }
            set
            {
                this.userMACField = value;
            }
        }
        
        /// <remarks/>
        public string LastRefurbishTime
        {
            get
            {
                return this.lastRefurbishTimeField;
            }
            set
            {
                this.lastRefurbishTimeField = value;
            }
        }

        /// <remarks/>
        public int MAXONLINENUM
        {
            get
            {
                return this.mAXONLINENUMField;
            }
            set
            {
                this.mAXONLINENUMField = value;
            }
        }
    }
}
