/*
 * Integrated client kinds; a SoftEdition value of 19 or 21 casts directly.
 */
namespace GTA.ZENVOVEL.COMM.CommonClass.EnumClass
{
    /// <summary>
    /// 综合版客户端类型（与配置项SoftEdition的值比较：ZENVOVEL_PS_C=19, ZENVOVEL_PS_M=21）
    /// </summary>
    public enum FuncationType
    {
        PersonIntergrated = 19,
        OperationIntergrated = 21
    }
}
