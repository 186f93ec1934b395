/*
 * Holds query data in two plain classes. GetConditionList keeps a field-name array and two
 * condition strings in static fields, so every caller in the process reads and overwrites the same
 * values, and no locking is used. EncapsulationColumnInfo pairs a column caption with a physical
 * field name, both starting as empty strings.
 */
namespace GTA.ZENVOVEL.UI.UClientUI
{
    public class GetConditionList
    {
        /// <summary>
        /// 查询条件中使用的各个字段列表 
        /// </summary>
        private static string[] m_FieldList;
        /// <summary>
        /// Null until assigned; the setter stores the caller's array reference, so later changes to
        /// that array show up here.
        /// </summary>
        public static string[] FieldList
        {
            get
            {
                return m_FieldList;
            }
            set
            {
                m_FieldList = value;
            }
        }

        /// <summary>
        /// 一般条件语句查询
        /// </summary>
        private static string m_ConditionList;

        /// <summary>
        /// Null until set, unlike the instance strings in EncapsulationColumnInfo, which start
        /// empty.
        /// </summary>
        public static string ConditionList
        {
            get
            {
                return m_ConditionList;
            }
            set
            {
                m_ConditionList = value;
            }
        }



        /// <summary>
        /// 特殊条件语句查询
        /// </summary>
        private static string m_SpecialConditionList;

        /// <summary>
        /// Kept apart from ConditionList; the two strings are stored independently and never
        /// combined here.
        /// </summary>
        public static string SpecialConditionList
        {
            get
            {
                return m_SpecialConditionList;
            }
            set
            {
                m_SpecialConditionList = value;
            }
        }

    }



    /// <summary>
    /// 封装列的属性信息类
    /// </summary>
    public class EncapsulationColumnInfo
    {
        private string m_ColumnCaption = string.Empty;
        /// <summary>
        /// 列显示名
        /// </summary>
        public string ColumnCaption
        {
            get { return m_ColumnCaption; }
            set { m_ColumnCaption = value; }
        }

        private string m_PhysicsName = string.Empty;
        /// <summary>
        /// 字段物理长名
        /// </summary>
        public string PhysicsName
        {
            get { return m_PhysicsName; }
            set { m_PhysicsName = value; }
        }   
    }

}
