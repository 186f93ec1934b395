namespace GTA.ZENVOVEL.COMM.EntityClass.Log
{
    /// <summary>
    /// 更新方式
    /// </summary>
    public enum EnumUpdateModel
    {
        /// <summary>
        /// 自动更新
        /// </summary>
        Auto = 1,
        /// <summary>
        /// 自定义更新
        /// </summary>
        Custom = 2
    }
}
