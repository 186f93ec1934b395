namespace GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LogWriteServiceSoap", Namespace="http://tempuri.org/")]
    public partial class LogWriteServiceWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <remarks/>
        public LogWriteServiceWse() {
            this.Url = "http://localhost/ZenvovelService/LogWriteService.asmx";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateErrorLog", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CreateErrorLog(string modeCode, string functionCode, EnumLogType logTypeId, EnumLogLevel level, string errorMessage, string errorCode, string logMessage, string context) {
            object[] results = this.Invoke("CreateErrorLog", new object[] {
                        modeCode,
                        functionCode,
                        logTypeId,
                        level,
                        errorMessage,
                        errorCode,
                        logMessage,
                        context});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateOperationLog", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CreateOperationLog(string modeCode, string functionCode, EnumLogType logTypeId, string logMessage, string context) {
            object[] results = this.Invoke("CreateOperationLog", new object[] {
                        modeCode,
                        functionCode,
                        logTypeId,
                        logMessage,
                        context});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateCapabilityLog", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CreateCapabilityLog(string modeCode, string functionCode, EnumLogType logTypeId, string context, System.DateTime startTime, System.DateTime endTime) {
            object[] results = this.Invoke("CreateCapabilityLog", new object[] {
                        modeCode,
                        functionCode,
                        logTypeId,
                        context,
                        startTime,
                        endTime});
            return ((bool)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum EnumLogType {
        
        /// <remarks/>
        Application,
        
        /// <remarks/>
        Bug,
        
        /// <remarks/>
        BusiLog,
        
        /// <remarks/>
        ClientException,
        
        /// <remarks/>
        Common,
        
        /// <remarks/>
        ConsoleLog,
        
        /// <remarks/>
        Continuance,
        
        /// <remarks/>
        DataAccess,
        
        /// <remarks/>
        EXCEPTION,
        
        /// <remarks/>
        EmphasisLog,
        
        /// <remarks/>
        Error,
        
        /// <remarks/>
        ErrorLog,
        
        /// <remarks/>
        ExceptDetail,
        
        /// <remarks/>
        Exception,
        
        /// <remarks/>
        ExceptionMessage,
        
        /// <remarks/>
        FailReturnLog,
        
        /// <remarks/>
        GTAWeb,
        
        /// <remarks/>
        Info,
        
        /// <remarks/>
        LogonInfo,
        
        /// <remarks/>
        Manage,
        
        /// <remarks/>
        Normal,
        
        /// <remarks/>
        OperAction,
        
        /// <remarks/>
        Operate,
        
        /// <remarks/>
        Operation,
        
        /// <remarks/>
        ParameterCheckFailure,
        
        /// <remarks/>
        Remark,
        
        /// <remarks/>
        SQLException,
        
        /// <remarks/>
        SetOp,
        
        /// <remarks/>
        System,
        
        /// <remarks/>
        SystemException,
        
        /// <remarks/>
        SystemLog,
        
        /// <remarks/>
        SystemRun,
        
        /// <remarks/>
        UIOperator,
        
        /// <remarks/>
        异常日志,
        
        /// <remarks/>
        数据查询,
        
        /// <remarks/>
        系统维护日志,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum EnumLogLevel {
        
        /// <remarks/>
        Advice,
        
        /// <remarks/>
        Alert,
        
        /// <remarks/>
        Application_Error,
        
        /// <remarks/>
        Critical,
        
        /// <remarks/>
        ERROR,
        
        /// <remarks/>
        Enforce,
        
        /// <remarks/>
        Error,
        
        /// <remarks/>
        Exception,
        
        /// <remarks/>
        General,
        
        /// <remarks/>
        High,
        
        /// <remarks/>
        Hight,
        
        /// <remarks/>
        Info,
        
        /// <remarks/>
        L2Normal,
        
        /// <remarks/>
        Low,
        
        /// <remarks/>
        Middle,
        
        /// <remarks/>
        Normal,
        
        /// <remarks/>
        Notice,
        
        /// <remarks/>
        SQlerror,
        
        /// <remarks/>
        TwoLevel,
        
        /// <remarks/>
        Unknown,
        
        /// <remarks/>
        Warn,
        
        /// <remarks/>
        Warning,
        
        /// <remarks/>
        m5,
        
        /// <remarks/>
        危急,
        
        /// <remarks/>
        错误,
        
        /// <remarks/>
        高级日志,
    }
}
