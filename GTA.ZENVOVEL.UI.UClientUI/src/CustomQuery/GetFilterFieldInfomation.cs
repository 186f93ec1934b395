/*
 * Carries the filter conditions for a custom query: a DataTable of filter fields together with the
 * name of the table those filters apply to, both of which can be set after construction.
 */
using System.Data;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery
{
    #region CLASS GetFilterFieldInfomation
    /// <summary>
    /// 该类用来提取过滤条件
    /// </summary>
    public class GetFilterFieldInfomation
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        ///
        public GetFilterFieldInfomation()
        { 
        }
        /// <summary>
        /// 过滤字段
        /// </summary>
        private DataTable m_FilterFieldTable = new DataTable();
        /// <summary>
        /// Starts as an empty DataTable with no columns, and the setter can replace it with any
        /// table.
        /// </summary>
        public DataTable FilterFieldTable
        {
            get { return this.m_FilterFieldTable; }
            set { this.m_FilterFieldTable = value; }
        }

        /// <summary>
        /// 保存过滤数据表的名称
        /// </summary>
        private string m_FilterFieldName = string.Empty;
        public string FilterFieldName
        {
            get { return this.m_FilterFieldName; }
            set { this.m_FilterFieldName = value; }
        }
    }
    #endregion
}
