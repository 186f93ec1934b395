/*
 * Carries the settings of one data export as a plain bag of values: the source table, filter
 * expressions, field lists and sort data, the output file path, type and separators, and paging
 * counters. Every property reads and writes its backing field directly, with no checks,
 * conversions or links between properties. Whatever a caller stores is handed back unchanged, so
 * keeping the values consistent is the caller's job.
 */
using System;
using System.Data;

namespace GTA.ZENVOVEL.COMM.CommonClass.DataQuery
{
    public class ExportAttributeParameter
    {
        //需要导出的数据表名
        private string m_DataTableName = String.Empty;
        //有效条件表达式
        private string m_WhereCondition = String.Empty;
        //特殊条件表达式
        private string m_WhereSpecialCondition = String.Empty;
        //查询的信息以及对应的中文名
        private DataSet m_OrderKeyDS ;
        //排序规则
        private bool m_IsSortNew ;
        //查询的信息
        private string[] m_FieldsList ;
        //查询的字段列表
        private string m_FieldListStr = String.Empty;
        //查询的备选字段列表
        private string m_BackUpFieldListStr = String.Empty;
        //文件路径
        private string m_FilePath = String.Empty;
        //导出文件的方式 0 全部导出 1 范围导出
        private int m_ExportType ;
        //文件中列分割符
        private string m_ColCompart = String.Empty;
        //文件中行分割符
        private string m_RowCompart = String.Empty;
        //导出的文件类型
        private string m_FileType = String.Empty;
        //总页数
        private int m_CountPage ;
        //当前页码
        private int m_CurrentPage ;
        //页大小
        private int m_PageSize ;
        //总记录数
        private int m_RowCount ;
        //末页页码
        private int m_LastPage ;
        //排序字段名
        private string m_OrderFldName = String.Empty;
        //最佳行记录
       private int m_IsBestrowSuperaddition;

        /// <summary>
        /// The field initialisers and type defaults are all that set a new instance. Every string
        /// field starts empty, OrderKeyDS and FieldsList start null, every int starts at zero and
        /// IsSortNew starts false.
        /// </summary>
        public ExportAttributeParameter()
        {   
 
        }


        /// <summary>
        /// 数据表名
        /// </summary>
        public string DataTableName
        {
            get { return m_DataTableName; }
            set { m_DataTableName = value; }
        }
        /// <summary>
        /// 查询条件
        /// </summary>
        public string WhereCondition
        {
            get { return m_WhereCondition; }
            set { m_WhereCondition = value; }
        }
        /// <summary>
        /// 特殊查询条件
        /// </summary>
        public string WhereSpecialCondition
        {
            get { return m_WhereSpecialCondition; }
            set { m_WhereSpecialCondition = value; }
        }
        /// <summary>
        /// 排序的数据集
        /// </summary>
        public DataSet OrderKeyDS
        {
            // Holds the DataSet reference itself and stays null until set, so readers must check
            // it before touching its tables.
            get { return m_OrderKeyDS; }
            set { m_OrderKeyDS = value; }
        }
        /// <summary>
        /// 排序规则
        /// </summary>
        public bool IsSortNew
        {
            get { return m_IsSortNew; }
            set { m_IsSortNew = value; }
        }
        /// <summary>
        /// 字段列表
        /// </summary>
        public string[] FieldsList
        {
            // Returns the stored array, not a copy, so changing an element through the getter
            // changes what this object holds; it is null until set.
            get { return m_FieldsList; }
            set { m_FieldsList = value; }
        }
        /// <summary>
        /// 查询的字段列表
        /// </summary>
        public string FieldListStr
        {
            // Kept separately from FieldsList; setting one does not update the other, so the list
            // string and the array can disagree.
            get { return m_FieldListStr; }
            set { m_FieldListStr = value; }
        }
        /// <summary>
        /// 非默认查询字段
        /// </summary>
        public string BackUpFieldListStr
        {
            get { return m_BackUpFieldListStr; }
            set { m_BackUpFieldListStr = value; }
        }
        /// <summary>
        /// 文件路径
        /// </summary>
        public string FilePath
        {
            get { return m_FilePath; }
            set { m_FilePath = value; }
        }
        /// <summary>
        /// 导出方式  0 完全导出 1 范围导出
        /// </summary>
        public int ExportType
        {
            // Any int is accepted here; nothing limits the value to the two modes named in the
            // field comment.
            get { return m_ExportType; }
            set { m_ExportType = value; }
        }
        /// <summary>
        /// 文件中列分割符
        /// </summary>
        public string ColCompart
        {
            // Both separators default to empty strings rather than null, so concatenating them
            // before they are set does not throw.
            get { return m_ColCompart; }
            set { m_ColCompart = value; }
        }
        /// <summary>
        /// 文件中行分割符
        /// </summary>
        public string RowCompart
        {
            get { return m_RowCompart; }
            set { m_RowCompart = value; }
        }
        /// <summary>
        /// 导出文件类型
        /// </summary>
        public string FileType
        {
            get { return m_FileType; }
            set { m_FileType = value; }
        }
        /// <summary>
        /// 总页数
        /// </summary>
        public int CountPage
        {
            // CountPage, CurrentPage, PageSize, RowCount and LastPage are independent fields and
            // none is computed from the others. For example, RowCount 95 with PageSize 10 only
            // yields CountPage 10 if the caller stores it.
            get { return m_CountPage; }
            set { m_CountPage = value; }
        }
        /// <summary>
        /// 当前页码
        /// </summary>
        public int CurrentPage
        {
            get { return m_CurrentPage; }
            set { m_CurrentPage = value; }
        }
        /// <summary>
        /// 页大小
        /// </summary>
        public int PageSize
        {
            get { return m_PageSize; }
            set { m_PageSize = value; }
        }
        /// <summary>
        /// 总记录数
        /// </summary>
        public int RowCount
        {
            get { return m_RowCount; }
            set { m_RowCount = value; }
        }
        /// <summary>
        /// 末页页码
        /// </summary>
        public int LastPage
        {
            get { return m_LastPage; }
            set { m_LastPage = value; }
        }
        /// <summary>
        /// 排序字段名
        /// </summary>
        public string OrderFldName
        {
            get { return m_OrderFldName; }
            set { m_OrderFldName = value; }
        }
        /// <summary>
        /// 最佳行记录
        /// </summary>
        public int IsBestrowSuperaddition
        {
            // Despite the Is prefix this is an int, not a bool, and no range is enforced on it.
            get { return m_IsBestrowSuperaddition; }
            set { m_IsBestrowSuperaddition = value; }
        }
    }
}
