namespace GTA.ZENVOVEL.UI.UClientUI.Statistics.Drawing
{
    /// <summary>
    /// 一般图表页面设置页面主要页面
    /// </summary>
    public class StaticPageName
    {
        /// <summary>
        /// Page keys are public static fields, not constants, so they can be reassigned at runtime.
        /// PageChartSize holds the key "PageChartSet", not its own name.
        /// </summary>
        public StaticPageName()
        { }

        #region 页面主要标签名信息
        /// <summary>
        /// 标题设置
        /// </summary>
        public static string PageTitle = "PageTitle";
        /// <summary>
        /// 图表大小
        /// </summary>
        public static string PageChartSize = "PageChartSet";
        /// <summary>
        /// 坐标轴
        /// </summary>
        public static string PageAxis = "PageAxis";
        /// <summary>
        /// 网格线
        /// </summary>
        public static string PageGridLine = "PageGridLine";
        /// <summary>
        /// 图例
        /// </summary>
        public static string PageLegend = "PageLegend";
        /// <summary>
        /// 数据标志
        /// </summary>
        public static string PageDataSign = "PageDataSign";
        /// <summary>
        /// 源数据
        /// </summary>
        public static string PageSourceData = "PageSourceData";
        #endregion


    }
}
