namespace GTA.ZENVOVEL.COMM.CommonClass.EnumClass
{
    /// <summary>
    ///  数据库备份还原路径配置文件
    /// </summary>
    public class PathConfigEnum
    {
        /// <summary>
        /// 数据库路径配置文件参数DataBasePath
        /// </summary>
        public static string DataBasePath = "DataBasePath";

        /// <summary>
        /// 数据库路径配置文件参数BackUpPath
        /// </summary>
        public static string BackUpPath = "BackUpPath";

        /// <summary>
        /// 数据库路径配置文件参数BackUpTime
        /// </summary>
        public static string BackUpTime = "BackUpTime";

        /// <summary>
        /// 数据库路径配置文件参数BackUpPeriods
        /// </summary>
        public static string BackUpPeriods = "BackUpPeriods";

    }
}
