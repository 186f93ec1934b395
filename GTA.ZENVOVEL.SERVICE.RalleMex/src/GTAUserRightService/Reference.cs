namespace GTA.ZENVOVEL.SERVICE.RalleMex.GTAUserRightService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GTAUserRightServiceSoap", Namespace="http://tempuri.org/")]
    public partial class GTAUserRightServiceWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <remarks/>
        public GTAUserRightServiceWse() {
            this.Url = "http://localhost/ZenvovelService/GTAUserRightService.asmx";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TestUserLive", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestUserLive(Customer user) {
            this.Invoke("TestUserLive", new object[] {
                        user});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Logout", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Logout(Customer user) {
            this.Invoke("Logout", new object[] {
                        user});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserDBList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetUserDBList(Customer user) {
            object[] results = this.Invoke("GetUserDBList", new object[] {
                        user});
            return ((System.Data.DataSet)(results[0]));
        }
    }
    
    /// <remarks/>
    // Same members as the service's Customer in UserManageService (006 Customer.cs); the own XML type
    // name keeps the two apart for the XmlSerializer, the elements on the wire are the same.
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("GTAUserRightServiceCustomer", Namespace="http://tempuri.org/")]
    public partial class Customer : GTA.ZENVOVEL.SERVICE.RalleMex.UserManageService.Customer {
    }
}
