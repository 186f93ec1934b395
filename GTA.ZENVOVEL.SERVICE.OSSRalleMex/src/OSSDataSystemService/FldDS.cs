// The typed DataSet that the proxy type ChargeParameter names (its fldDS property). The tree holds no table of it, so it
// has none: what the XML serializer needs of it is a DataSet type with a public parameterless constructor.
namespace GTA.ZENVOVEL.SERVICE.OSSRalleMex.OSSDataSystemService {
    
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("FldDS")]
    public partial class FldDS : System.Data.DataSet {
        
        public FldDS() {
            this.DataSetName = "FldDS";
        }
    }
}
