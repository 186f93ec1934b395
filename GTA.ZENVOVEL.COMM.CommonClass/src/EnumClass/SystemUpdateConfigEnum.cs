namespace GTA.ZENVOVEL.COMM.CommonClass.EnumClass
{
    /// <summary>
    /// 升级程序配置键值(App.config appSettings)
    /// </summary>
    public class SystemUpdateConfigEnum
    {
        /// <summary>
        /// 客户端配置文件(相对软件根目录的路径)
        /// </summary>
        public static string Config = "ZenvovelConfig";
    }
}
