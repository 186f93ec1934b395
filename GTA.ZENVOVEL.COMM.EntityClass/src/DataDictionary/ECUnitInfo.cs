using System;
using GTA.ZENVOVEL.COMM.EntityClass.DataDictionaryTypeDataSet;

namespace GTA.ZENVOVEL.COMM.EntityClass.DataDictionary
{
    /// <summary>
    /// 功能:量纲定义实体类
    /// </summary>
    public class ECUnitInfo
    {
        /// <summary>
        /// 功能：量纲基类
        /// </summary>
        public ECUnitInfo()
        { }

        /// <summary>
        /// 量纲定义
        /// </summary>
        public DsDDMLangInfo.TRM_UIMULLANGDataTable UIMULLANGDT;
		/// <summary>
        /// 量纲ID
        /// </summary>
        public Int32 UNITID = Int32.MaxValue;
        /// <summary>
        /// 量纲名称
        /// </summary>
        public String TILTE;
        /// <summary>
        /// 量纲信息
        /// </summary>
        public String DESCRIPTION;
        /// <summary>
        /// 更新ID
        /// </summary>
        public Int32 UPDATEID = Int32.MaxValue;
        /// <summary>
        /// 合并量纲
        /// </summary>
        public String MERGERUNIT;
        /// <summary>
        /// 转换量
        /// </summary>
        public Int64 VALUE = Int64.MaxValue;
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UPDATETIME = DateTime.MaxValue;
        /// <summary>
        /// 更新状态
        /// </summary>
        public Int32 UPDATESTATE = Int32.MaxValue;
        /// <summary>
        /// 多语言ID
        /// </summary>
        public Int32 MLANGID = Int32.MaxValue;
        /// <summary>
        /// 多语言种类ID
        /// </summary>
        public Int32 LANGTYPEID = Int32.MaxValue;
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime STARTTIME = DateTime.MaxValue;
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime ENDTIME = DateTime.MaxValue;
        /// <summary>
        /// 量纲多语言描述
        /// </summary>
        public String UMLANGDESCRIPTION;
        /// <summary>
        /// 需要删除的活动版ID
        /// </summary>
        public String DELETEID;
    }
}
