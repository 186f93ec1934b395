namespace GTA.ZENVOVEL.SERVICE.RalleMex.FMDUserLoginServiceProxy {
    
    
    /// <remarks/>
    // Same members as the service's Customer in UserManageService (006 Customer.cs); the own XML type
    // name keeps the two apart for the XmlSerializer, the elements on the wire are the same.
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FMDUserLoginServiceCustomer", Namespace="http://tempuri.org/")]
    public partial class Customer : GTA.ZENVOVEL.SERVICE.RalleMex.UserManageService.Customer {
    }
}
