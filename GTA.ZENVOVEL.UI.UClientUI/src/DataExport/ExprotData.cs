/*
 * Holds the settings and paging state of one data export as settable properties: the table (name,
 * ID, custom flag), its field lists, filter conditions and page counters. No member computes
 * anything, so TotalPage and TotalRowCount stay as callers set them and are never derived from
 * each other.
 */
using GTA.ZENVOVEL.SERVICE.RalleMex;

namespace GTA.ZENVOVEL.UI.UClientUI.DataExport
{
    /// <summary>
    /// 数据封装类
    /// </summary>
    public class ExprotData
    {
        /// <summary>
        /// Starts at 20 rows per page; the setter stores any value, including zero or negative,
        /// without checks.
        /// </summary>
        private int m_PageSize = 20;
        private int m_TotalRowCount = 0;
        /// <summary>
        /// Page counters start at zero, and this class does not keep the current page within
        /// TotalPage.
        /// </summary>
        private int m_CurryPage = 0;
        private int m_TotalPage = 0;
        private string[] m_FieldList;
        private string m_Condition;
        private string m_SpecialCondition;
        private string m_TableName;
        private int m_TableID;
        private bool m_IsCustom;
        private string[] m_TableFieldList;
        /// <summary>
        /// Starts empty rather than null, unlike the array and string fields above, which stay null
        /// until set.
        /// </summary>
        private string m_FieldNameCollect = string.Empty;

        public int PageSize
        {
            get { return m_PageSize; }
            set { m_PageSize = value; }
        }

        public int TotalRowCount
        {
            get { return m_TotalRowCount; }
            set { m_TotalRowCount = value; }
        }

        public int CurryPage
        {
            get { return m_CurryPage; }
            set { m_CurryPage = value; }
        }

        public int TotalPage
        {
            get { return m_TotalPage; }
            set { m_TotalPage = value; }
        }

        public string[] FieldList
        {
            // Getter and setter pass the array reference itself, so changes to its elements are
            // seen by every holder of this object.
            get { return m_FieldList; }
            set { m_FieldList = value; }
        }

        public string Condition
        {
            get { return m_Condition; }
            set { m_Condition = value; }
        }

        public string SpecialCondition
        {
            get { return m_SpecialCondition; }
            set { m_SpecialCondition = value; }
        }

        public string TableName
        {
            get { return m_TableName; }
            set { m_TableName = value; }
        }

        public int TableID
        {
            get { return m_TableID; }
            set { m_TableID = value; }
        }

        public bool IsCustom
        {
            get { return m_IsCustom; }
            set { m_IsCustom = value; }
        }

        public string[] TableFieldList
        {
            get { return m_TableFieldList; }
            set { m_TableFieldList = value; }
        }

        /// <summary>
        /// 字段列表String
        /// 用_分隔开的字段名
        /// </summary>
        public string FieldNameCollect
        {
            get { return m_FieldNameCollect; }
            set { m_FieldNameCollect = value; }
        }
    }
}
