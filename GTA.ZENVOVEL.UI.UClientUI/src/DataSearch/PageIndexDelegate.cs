namespace GTA.ZENVOVEL.UI.UClientUI.DataSearch
{
    /// <summary>
    /// 分页页码变化的代理
    /// </summary>
    public delegate void PageIndexDelegate();
}
