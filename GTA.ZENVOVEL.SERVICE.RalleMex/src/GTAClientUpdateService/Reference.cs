namespace GTA.ZENVOVEL.SERVICE.RalleMex.GTAClientUpdateService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    // The DsSoftSysUpdate that GetClientVersion returns is 007's file
    // (GTA.ZENVOVEL.SERVICE.OSSRalleMex/src/GTAClientUpdateService/DsSoftSysUpdate.cs), built into this assembly.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GTAClientUpdateServiceSoap", Namespace="http://tempuri.org/")]
    public partial class GTAClientUpdateService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public GTAClientUpdateService() {
            this.Url = "http://localhost/ZenvovelService/GTAClientUpdateService.asmx";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetClientVersion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsSoftSysUpdate GetClientVersion(ECClientUpdate ecClientUpdate) {
            object[] results = this.Invoke("GetClientVersion", new object[] {
                        ecClientUpdate});
            return ((DsSoftSysUpdate)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetFileResponse GetFile(string fileName, string dir) {
            object[] results = this.Invoke("GetFile", new object[] {
                        fileName,
                        dir});
            return ((GetFileResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserTypeByLogin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetUserTypeByLogin(string loginName) {
            object[] results = this.Invoke("GetUserTypeByLogin", new object[] {
                        loginName});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetServerVersionType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetServerVersionType() {
            object[] results = this.Invoke("GetServerVersionType", new object[0]);
            return ((int)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ECClientUpdate {
        
        private string cLIENTVERSIONCODEField;
        
        private int cLIENTTYPEIDField;
        
        private string lOGINNAMEField;
        
        /// <remarks/>
        public string CLIENTVERSIONCODE {
            get {
                return this.cLIENTVERSIONCODEField;
            }
            set {
                this.cLIENTVERSIONCODEField = value;
            }
        }
        
        /// <remarks/>
        public int CLIENTTYPEID {
            get {
                return this.cLIENTTYPEIDField;
            }
            set {
                this.cLIENTTYPEIDField = value;
            }
        }
        
        /// <remarks/>
        public string LOGINNAME {
            get {
                return this.lOGINNAMEField;
            }
            set {
                this.lOGINNAMEField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetFileResponse {
        
        private byte[] fileDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] fileData {
            get {
                return this.fileDataField;
            }
            set {
                this.fileDataField = value;
            }
        }
    }
}
