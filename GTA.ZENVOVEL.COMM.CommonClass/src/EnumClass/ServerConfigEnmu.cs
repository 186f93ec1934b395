namespace GTA.ZENVOVEL.COMM.CommonClass.EnumClass
{
    /// <summary>
    /// 服务端配置键值枚举类
    /// </summary>
    public class ServerConfigEnmu
    {
    }
}
