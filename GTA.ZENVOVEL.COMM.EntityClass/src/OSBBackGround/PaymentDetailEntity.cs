namespace GTA.ZENVOVEL.COMM.EntityClass.OSBBackGround
{
    /// <summary>
    /// 付款明细（PaymentQueryEntity 的基类）
    /// </summary>
    public class PaymentDetailEntity
    {
    }
}
