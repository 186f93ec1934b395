namespace GTA.ZENVOVEL.COMM.CommonClass.EnumClass
{
    /// <summary>
    /// 用户类型
    /// </summary>
    public class ZenvovelUserType
    {
        /// <summary>
        /// 用户类型(客户类型编号CTYPEID)
        /// </summary>
        public enum EnumUserType
        {
            FmdInfoCenter = 6
        }
    }
}
