/*
 * Enumerates three update kinds, numbered 1 to 3 explicitly.
 */
namespace GTA.ZENVOVEL.COMM.EntityClass.Log
{
    public enum EnumUpdateType
    {
        /// <summary>
        /// 数据库的更新日志
        /// </summary>
        Data=1,
        Server=2,
        Client=3
    }
}
