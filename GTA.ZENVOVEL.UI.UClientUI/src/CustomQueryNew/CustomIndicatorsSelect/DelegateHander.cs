using System;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicatorsSelect
{
    /// <summary>
    /// 定义树错误相关的全部操作列表
    /// </summary>
    public delegate void OnNodeMouseDoubleHander();

    /// <summary>
    /// 处理指标选择的代理
    /// </summary>
    public delegate void IndicatorsSelectHander(Object m_IndicatorsTag);
}
