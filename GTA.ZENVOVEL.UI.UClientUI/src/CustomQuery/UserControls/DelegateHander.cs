using System;
using System.Data;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls
{
    /// <summary>
    /// 选择代码水平及其值的代理
    /// </summary>
    /// <param name="m_SelectedDataView"></param>
    public delegate void CodesSelectHander(Object m_SelectedDataView);

    /// <summary>
    /// 定义树错误相关的全部操作列表
    /// </summary>
    public delegate void OnNodeMouseDoubleHander();

    /// <summary>
    /// 清空选择区域提示代理
    /// </summary>
    public delegate void ClearFieldsHander();

    /// <summary>
    /// 处理指标选择的代理
    /// </summary>
    public delegate void IndicatorsSelectHander(Object m_IndicatorsTag);


    /// <summary>
    /// 左边树双击的代理
    /// </summary>
    /// <param name="M_ROW"></param>
    public delegate void DoubleClickNodeHander(DataRow M_ROW);

    /// <summary>
    /// 删除左边树对应节点处理代理
    /// </summary>
    public delegate void DeleteFieldNodeHander(String M_NODEID, String M_RELATIONNODEID);

    /// <summary>
    /// 跳转到字段选择区指定行代理
    /// </summary>
    public  delegate void SettingFocusedColHander(DataRow m_SignField);

    /// <summary>
    /// 更新对应节点名称
    /// </summary>
    public  delegate void UpdateNodeTitleHander(String M_NODEID,String M_NEWNAME);

    /// <summary>
    /// 通知浏览页面菜单进行相应的更新
    /// </summary>
    /// <param name="M_NODETYPE"></param>
    public delegate void SetMenuStateHander(int M_NODETYPE);

    /// <summary>
    /// 持股阶段更新的代理
    /// </summary>
    /// <param name="m_UpdateRow">更新的行</param>
    /// <param name="m_IsPlaster"></param>
    public delegate void HoldingInPhaseUpdate(Object m_UpdateRow, bool m_IsPlaster);
    
}
