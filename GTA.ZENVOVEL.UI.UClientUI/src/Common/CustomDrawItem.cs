/*
 * Pairs a column name with a replacement name as two string properties, each starting as an empty
 * string rather than null.
 */
using DevExpress.Data;

namespace GTA.ZENVOVEL.UI.UClientUI.Common
{
    public class CustomDrawItem
    {
        public CustomDrawItem()
        {
        }

        private string m_CustomColumnName = string.Empty;
        public string CustomColumnName
        {
            get { return m_CustomColumnName; }
            set { m_CustomColumnName = value; }
        }
        
        private string m_ReplaceCustomName = string.Empty;
        public string ReplaceCustomName
        {
            get { return m_ReplaceCustomName; }
            set { m_ReplaceCustomName = value; }
        }
    }
}
