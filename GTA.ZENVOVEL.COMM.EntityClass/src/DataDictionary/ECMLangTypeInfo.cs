using System;

namespace GTA.ZENVOVEL.COMM.EntityClass.DataDictionary
{
    /// <summary>
    /// 功能:多语言种类实体类
    /// </summary>
    public class ECMLangTypeInfo
    {
        /// <summary>
        /// 功能:多语言种类
        /// </summary>
        public ECMLangTypeInfo()
        { }

		/// <summary>
        /// 多语言种类ID
        /// </summary>
        public Int32 LANGTYPEID = Int32.MaxValue;
        /// <summary>
        /// 多语言描述
        /// </summary>
        public String DESCRIPTION;
        /// <summary>
        /// 更新ID
        /// </summary>
        public Int32 UPDATEID = Int32.MaxValue;
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UPDATETIME = DateTime.MaxValue;
        /// <summary>
        /// 更新状态
        /// </summary>
        public Int32 UPDATESTATE = Int32.MaxValue;
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime STARTTIME = DateTime.MaxValue;
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime ENDTIME = DateTime.MaxValue;
    }
}
