namespace GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="UserLoginServiceSoap", Namespace="http://tempuri.org/")]
    public partial class UserLoginService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public UserLoginService() {
            this.Url = "http://localhost/ZenvovelService/UserLoginService.asmx";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetLoginType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetLoginType() {
            object[] results = this.Invoke("GetLoginType", new object[0]);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Login", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Customer Login(Customer user, int clientEdition, ref EnumLoginMessage loginMessage) {
            object[] results = this.Invoke("Login", new object[] {
                        user,
                        clientEdition,
                        loginMessage});
            loginMessage = ((EnumLoginMessage)(results[1]));
            return ((Customer)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetServerName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetServerName() {
            object[] results = this.Invoke("GetServerName", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserResponseTime", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUserResponseTime() {
            object[] results = this.Invoke("GetUserResponseTime", new object[0]);
            return ((string)(results[0]));
        }
    }
    
    /// <remarks/>
    // Same members as the service's Customer in UserManageService (006 Customer.cs); the own XML type
    // name keeps the two apart for the XmlSerializer, the elements on the wire are the same.
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("UserLoginServiceCustomer", Namespace="http://tempuri.org/")]
    public partial class Customer : GTA.ZENVOVEL.SERVICE.RalleMex.UserManageService.Customer {
    }
    
    /// <remarks/>
    // The login answers by the Chinese names; the English names are the same values under the names
    // that ZenvovelPluginHandle uses.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum EnumLoginMessage {
        
        /// <remarks/>
        服务器时间差异,
        
        /// <remarks/>
        IP错误,
        
        /// <remarks/>
        服务器配置错误,
        
        /// <remarks/>
        用户名不存在,
        
        /// <remarks/>
        更新包的版本错误,
        
        /// <remarks/>
        MAC错误,
        
        /// <remarks/>
        服务过期,
        
        /// <remarks/>
        用户身份错误,
        
        /// <remarks/>
        超出最大用户数,
        
        /// <remarks/>
        激活用户,
        
        /// <remarks/>
        用户已经登陆,
        
        /// <remarks/>
        服务区错误,
        
        /// <remarks/>
        登陆成功,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()] DateError = 服务器时间差异,
        [System.Xml.Serialization.XmlIgnoreAttribute()] IPUnAllow = IP错误,
        [System.Xml.Serialization.XmlIgnoreAttribute()] LicenceError = 服务器配置错误,
        [System.Xml.Serialization.XmlIgnoreAttribute()] NameError = 用户名不存在,
        [System.Xml.Serialization.XmlIgnoreAttribute()] NewVersion = 更新包的版本错误,
        [System.Xml.Serialization.XmlIgnoreAttribute()] NotAllowMac = MAC错误,
        [System.Xml.Serialization.XmlIgnoreAttribute()] ServiceOver = 服务过期,
        [System.Xml.Serialization.XmlIgnoreAttribute()] UserTypeError = 用户身份错误,
        [System.Xml.Serialization.XmlIgnoreAttribute()] OverFlow = 超出最大用户数,
        [System.Xml.Serialization.XmlIgnoreAttribute()] UnVerfied = 激活用户,
        [System.Xml.Serialization.XmlIgnoreAttribute()] Logined = 用户已经登陆,
        [System.Xml.Serialization.XmlIgnoreAttribute()] ErrorLanguage = 服务区错误,
        [System.Xml.Serialization.XmlIgnoreAttribute()] OK = 登陆成功,
    }
}
