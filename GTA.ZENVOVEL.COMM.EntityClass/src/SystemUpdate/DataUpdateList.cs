using System;

namespace GTA.ZENVOVEL.COMM.EntityClass.SystemUpdate
{
    /// <summary>
    /// DataUpdateList数据实体
    /// </summary>
    public class DataUpdateList
    {
        /// <summary>
        /// 数据更新历史ID
        /// </summary>
        public int DATAUPDATELISTID = int.MaxValue;

        /// <summary>
        /// 需要更新审计数据库的名称
        /// </summary>
        public string UPDATEFORDB = string.Empty;

        /// <summary>
        /// 数据更新时间
        /// </summary>
        public DateTime UPDATEDATETIME = DateTime.MaxValue;

        /// <summary>
        /// 数据更新的版本编码
        /// </summary>
        public string UPDATEVERSIONCODE = string.Empty;

        /// <summary>
        /// 数据更新是否成功
        /// </summary>
        public int ISUPDATESUCCEED = int.MaxValue;

        /// <summary>
        /// FILEURL
        /// </summary>
        public string FILEURL = string.Empty;
    }
}
