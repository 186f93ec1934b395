namespace GTA.ZENVOVEL.UI.UClientUI.Common
{
    /// <summary>
    /// 会计准则版客户端类型（与配置项SoftEdition的值比较）。The tree holds no value for these
    /// editions; 13 and 14 are SoftEdition numbers no other edition uses.
    /// </summary>
    public enum ClientType
    {
        AccountClientStandard = 13,
        AccountClientCommon = 14
    }
}
