using System.Data;

namespace GTA.ZENVOVEL.UI.UClientUI.Common
{
    /// <summary>
    /// Grid控件焦点行获取事件
    /// </summary>
    /// <param name="M_FOCUSEDROW">DataRow类型</param>
    public delegate void FocusedRowHander(DataRow M_FOCUSEDROW);


    /// <summary>
    /// Grid选择事件
    /// </summary>
    public delegate void CheckedChangedHander(CheckedChangedItem m_CheckedChangedItem);

    /// <summary>
    /// 菜单点击事件
    /// </summary>
    /// <param name="m_ClickMenu">点击的菜单</param>
    public delegate void MenuClickHander(int m_ClickMenu);

    /// <summary>
    /// 声明PageIndexChanged代理
    /// </summary>
    /// <param name="page"></param>
    public delegate void PageIndexChangedCallBack(int page);

    /// <summary>
    /// 用于触发菜单事件后，对其它对象的操作
    /// </summary>
    public delegate void OperateMenuHander();

    /// <summary>
    /// 设定参数事件
    /// </summary>
    /// <param name="m_SetParameter"></param>
    public delegate void SetParameterHander(GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CCustomBrowseItem m_SetParameter);
}
