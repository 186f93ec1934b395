using System;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls
{
    /// <summary>
    /// 需要显示的列按顺序代理
    /// </summary>
    /// <param name="m_IndexList"></param>
    public delegate void VisibleIndexOrderHander(Object m_IndexList);
}
