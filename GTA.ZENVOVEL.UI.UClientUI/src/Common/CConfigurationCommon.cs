using System;

namespace GTA.ZENVOVEL.UI.UClientUI.Common
{
    /// <summary>
    /// 一些静态变量（补充常用参数）
    /// </summary>
    public class CConfigurationCommon
    {
        /// <summary>
        /// 数据导出的最大数据量（格式选择为DBF格式时）
        /// </summary>
        public static Int32 M_EXPORTDATAQUANTITY = 300000;
        /// <summary>
        /// 数据导出的最大数据量（格式选择为TXT格式时）
        /// </summary>
        public static Int32 M_EXPORTDATAQUANTITY_TXT = 300000;
        /// <summary>
        /// 数据导出的最大数据量（格式选择为CSV格式时）
        /// </summary>
        public static Int32 M_EXPORTDATAQUANTITY_CSV = 60000;
        /// <summary>
        /// 数据导出的最大数据量（格式选择为DBF格式时）
        /// </summary>
        public static Int32 M_EXPORTDATAQUANTITY_DBF = 300000;
        /// <summary>
        /// 数据导出的最大数据量（格式选择为EXCEL(XSL)格式时）
        /// </summary>
        public static Int32 M_EXPORTDATAQUANTITY_XSL = 300000;
        /// <summary>
        /// 数据查询页面分页数据的总页数（如果总量超过M_SPLITTABLENUM，将进行分表查询等处理）
        /// </summary>
        public static Int32 M_EXECUTETHREADNUM = 3;
        /// <summary>
        ///  分表查询的页数（多少页为一表）
        /// </summary>
        public static Int32 M_SPLITTABLENUM = 100;
    }
}
