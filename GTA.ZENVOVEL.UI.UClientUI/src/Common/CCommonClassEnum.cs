/*
 * Holds shared string constants and one small data holder for the client UI. FIELDDATATYPENAMEENUM
 * holds upper-case field data type names. PICTUREENUM holds lowercase keys, one for each action
 * named in its line comments. OpreateRelationField pairs the name of a truth-value field with the
 * name of its describing field. None of these types calls another, so callers simply read the
 * static values or set the two properties.
 */
namespace GTA.ZENVOVEL.UI.UClientUI.Common
{
    /// <summary>
    /// Declares no members; the constants sit in the static classes that follow it.
    /// </summary>
    public class CCommonClassEnum
    {
    }
    /// <summary>
    /// 常用字段的名称
    /// </summary>
    public static class FIELDDATATYPENAMEENUM
    {
        /// <summary>
        /// These are static fields and not const, so their values are read at run time. That means
        /// they can't be used as switch case labels or attribute arguments.
        /// </summary>
        public static string DECIMALENUM = "DECIMAL";
        public static string NVARCHARENUM = "NVARCHAR";
        public static string DATETIMEENUM = "DATETIME";
        public static string NTEXTENUM = "NTEXT";
        public static string IMAGE = "IMAGE";
    }
    /// <summary>
    /// All 36 values below are distinct, so a lookup by any one of these strings matches exactly
    /// one entry.
    /// </summary>
    public static class PICTUREENUM
    {
        public static string PICTURE_ADVANCEDFILTER = "advancedfilter"; ////高级过滤 
        public static string PICTURE_AFFIXMODEL = "affixmodel"; //附加模板
        public static string PICTURE_AFRESHMODEL = "afreshmodel";  //重新打开模板
        public static string PICTURE_DISTILL = "distill"; //摘要
        public static string PICTURE_EXPORT = "export"; ////选择导出Excel文件地址
        public static string PICTURE_EXPORTCODE = "exportcode";  //导出代码
        public static string PICTURE_IMPORTCODE = "importcode"; //导入代码
        public static string PICTURE_MODULATECOLWIDTH = "modulatecolwidth";  ////调整列宽
        public static string PICTURE_READMODEL = "readmodel"; //读模板文件
        public static string PICTURE_SAVEMODEL = "savemodel";  //保存模板
        public static string PICTURE_SEARCHSINGLE = "searchsingle";  //查看单品
        public static string PICTURE_PARAMETERSET = "parameterset";  //参数设置
        public static string PICTURE_DELETECODE = "delete_code";  //删除代码
        public static string PICTURE_DELETEMODEL = "delete_model";  //删除模板
        public static string PICTURE_DELETEFIELD = "delete_field";  //删除字段
        public static string PICTURE_NEWMODEL = "newmodel";  //新建模板
        public static string PICTURE_CLEAR = "clear";  //清空
        public static string PICTURE_CLEARCODE = "clear_code";  //清空代码
        public static string PICTURE_CLEARFIELD = "clear_field";  //清空字段
        public static string PICTURE_CLEARALL = "clear_all";  //清空所有
        public static string PICTURE_ACCOUNTANALYSE = "accountanalyse";  //账表分析
        public static string PICTURE_STATANALYSE = "statanalyse";  //统计分析
        public static string PICTURE_GRAPHANALYSE = "graphanalyse";  //图形分析
        public static string PICTURE_COPYMODEL = "copymodel";  //复制模板
        /// <summary>
        /// Lookups must use the value exactly as spelled here, not a spelling derived from the
        /// field name.
        /// </summary>
        public static string PICTURE_EXPOEREXCEL = "expoerexcel"; //导出Excel文件
        public static string PICTURE_EXPORTTXT = "exporttxt";  //导出txt文件
        public static string PICTURE_FIELDSEARCH = "field_search";  //字段检索结果
        public static string PICTURE_EXPORT_CURRENTEXCEL = "export_currentexcel";  //仅导出当前sheet
        public static string PICTURE_FIELD_PAGE = "field_page";         //字段页
        public static string PICTURE_RESULT_PAGE = "result_page";   //结果页
        public static string PICTURE_SELECT_TABLE = "select_table";   //选择表
        public static string PICTURE_INTERFACE_STYLE = "interface_style"; //界面风格
        public static string PICTURE_NEW_DIRECTORY = "new_directory"; //新建文件夹
        public static string PICTURE_DELETE_DIRECTORY = "delete_directory"; //删除文件夹
        public static string PICTURE_AFRESH_DIRECTORY = "afresh_directory"; //刷新文件夹
        public static string PICTURE_SAVE_AS_MODEL = "save_as_model"; //另存为模板

    }
    /// <summary>
    /// 真值型以及描述型字段的关联关系
    /// </summary>
    public class OpreateRelationField
    {
        /// <summary>
        /// Both backing fields start as string.Empty. A getter returns null only if null was
        /// assigned through its setter.
        /// </summary>
        private string m_TruthFieldName = string.Empty;
        private string m_DescribeFieldName = string.Empty;
        /// <summary>
        /// 真值型字段
        /// </summary>
        public string TruthFieldName
        {
            get { return m_TruthFieldName; }
            set { m_TruthFieldName = value; }
        }
        /// <summary>
        /// 描述型字段
        /// </summary>
        public string DescribeFieldName
        {
            get { return m_DescribeFieldName; }
            set { m_DescribeFieldName = value; }
        }
    }
}
