namespace GTA.ZENVOVEL.COMM.EntityClass.OSBBackGround
{
    /// <summary>
    /// 机构收费明细（ChargeQueryEntity 的基类）
    /// </summary>
    public class ChargeDetailEntity
    {
    }
}
