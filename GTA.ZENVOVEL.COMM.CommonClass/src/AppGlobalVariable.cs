using System;

namespace GTA.ZENVOVEL.COMM.CommonClass
{
    /// <summary>
    /// 全局变量
    /// </summary>
    public class AppGlobalVariable
    {
        /// <summary>
        /// 日期初始值，表示“未设置”（与查询参数的默认值 DateTime.MaxValue 相同）
        /// </summary>
        public static readonly DateTime INIT_DATETIME = DateTime.MaxValue;
    }
}
