namespace GTA.ZENVOVEL.UI.UClientUI
{
    /// <summary>
    /// 运行方式：值为程序目录到配置文件所在目录的层数（UtilityClass.GetApplicationPath）
    /// FP：作为插件在宿主程序目录中运行；Sql：独立客户端，配置文件在软件根目录，客户端目录的上两层（与更新程序的 GetApplicationPath(2) 同）
    /// </summary>
    public enum SystemUpdateMode
    {
        FP = 0,
        Sql = 2
    }
}
