/*
 * Pairs a display title with an integer type key. ToString returns the title, so list and
 * combo-box controls that show items through ToString display the title, while TypeID stays
 * available on the selected item.
 */
namespace GTA.ZENVOVEL.UI.UClientUI
{
    /// <summary>
    /// 数据库类型项
    /// </summary>
    public class DataBaseTypes
    {
        private int m_TypeID;
        private string m_Title = string.Empty;

        public DataBaseTypes(string _Title, int _TypeID)
        {
            m_Title = _Title;
            m_TypeID = _TypeID;
        }

        /// <summary>
        /// 显示标题
        /// </summary>
        public string Title
        {
            get { return m_Title; }
            set { m_Title = value; }
        }

        /// <summary>
        /// 类型键值
        /// </summary>
        public int TypeID
        {
            get { return m_TypeID; }
            set { m_TypeID = value; }
        }

        /// <summary>
        /// Returns whatever Title holds, including null if it was set to null.
        /// </summary>
        public override string ToString()
        {
            return Title;
        }
    }
}
