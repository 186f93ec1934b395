using System;
using GTA.ZENVOVEL.COMM.EntityClass.DataDictionaryTypeDataSet;

namespace GTA.ZENVOVEL.COMM.EntityClass.DataDictionary
{
    /// <summary>
    /// 功能：体系实体类
    /// </summary>
    public class ECConcourseTypeInfo
    {
        /// <summary>
        /// 功能：体系实体类
        /// </summary>
        public ECConcourseTypeInfo()
        { }

        /// <summary>
        /// 体系ID
        /// </summary>
        public Int32 CTYPEID = Int32.MaxValue;
        /// <summary>
        /// 体系名称
        /// </summary>
        public String CTYPETILTE;
        /// <summary>
        /// 数据表名称
        /// </summary>
        public String RTBNAME;
        /// <summary>
        /// 上层体系ID
        /// </summary>
        public Int32 TreeClass = Int32.MaxValue;
        /// <summary>
        /// 描述
        /// </summary>
        public String DESCRIPTION;
        /// <summary>
        /// 更新ID
        /// </summary>
        public Int32 UPDATEID = System.Int32.MaxValue;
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
