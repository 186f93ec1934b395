/*
 * Holds two string parameters recorded when an Excel file is built: the title of a table field,
 * and the position of the primary key among the table's fields.
 */
namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery
{
    #region CLASS RecordParamaterInformation
    /// <summary>
    /// 该类用来记录创建excel的时候的参数
    /// </summary>
    public class RecordParamaterInformation
    {
        #region 属性信息
        /// <summary>
        /// 数据表字段标题
        /// </summary>
        private string m_RecordFieldTitle = string.Empty;
        public string RecordFieldTitle
        {
            get { return this.m_RecordFieldTitle; }
            set { this.m_RecordFieldTitle = value; }
        }

        /// <summary>
        /// 该字段记录数据表字段中的主键位置
        /// 保存主键的索引
        /// </summary>
        private string m_RecordKeyWordIndex = "0";
        /// <summary>
        /// Stored as text and defaulting to "0", so callers must parse it before using it as an
        /// index.
        /// </summary>
        public string RecordKeyWordIndex
        {
            get { return this.m_RecordKeyWordIndex; }
            set { this.m_RecordKeyWordIndex = value; }
        }
        #endregion
    }
    #endregion
}
