/*
 * Defines a single program-type value, 客户端, whose underlying integer is 2.
 */
namespace GTA.ZENVOVEL.UI.UClientUI
{
    /// <summary>
    /// 程序类型：值为程序目录到配置文件所在目录的层数（UtilityClass.GetApplicationPath）
    /// </summary>
    public enum ServerType
    {
        客户端 = 2
    }
}
