namespace GTA.ZENVOVEL.COMM.CommonClass.EnumClass
{
    /// <summary>
    /// 系统数据库连接名（配置文件 connectionStrings 中的名称）
    /// </summary>
    public class ZenvovelSystemEnum
    {
        /// <summary>
        /// 数据库
        /// </summary>
        public static string ZenvovelData = "ZenvovelData";

        /// <summary>
        /// 数据库服务器的 master 库
        /// </summary>
        public static string ZenvovelDataMaster = "ZenvovelDataMaster";

        /// <summary>
        /// 本地日志库
        /// </summary>
        public static string ZenvovelLog = "ZenvovelLog";

        /// <summary>
        /// 中心日志库
        /// </summary>
        public static string ZenvovelGTALog = "ZenvovelGTALog";
    }
}
