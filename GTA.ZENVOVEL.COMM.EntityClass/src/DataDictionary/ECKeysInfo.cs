using System;
using GTA.ZENVOVEL.COMM.EntityClass.DataDictionaryTypeDataSet;
using System.Collections;

namespace GTA.ZENVOVEL.COMM.EntityClass.DataDictionary
{
    /// <summary>
    /// 功能单键实体类
    /// </summary>
    public class ECKeysInfo
    {
        /// <summary>
        /// 功能：单键
        /// </summary>
        public ECKeysInfo()
        { }

        /// <summary>
        /// 单键类型
        /// </summary>
        public ArrayList KeyTypeList = new ArrayList();
        /// <summary>
        /// Key type table for this key, from the fields dataset. It has no initializer, so it stays
        /// null until a caller assigns it, while KeyTypeList always starts as an empty list.
        /// Readers must check for null here, and must not treat Int32.MaxValue in KEYTYPE as a real
        /// key type, because every unset number in this class defaults to that maximum.
        /// </summary>
        public DsDDFldsInfo.TCM_KEYTYPEDataTable KEYTYPEDT;
        /// <summary>
        /// 定义多语言
        /// </summary>
        public DsDDMLangInfo.TRM_UIMULLANGDataTable UIMULLANGDT;
        /// <summary>
        /// 单键ID
        /// </summary>
        public Int32 KID = Int32.MaxValue;
        /// <summary>
        /// 单键名称
        /// </summary>
        public String TITLE;
        /// <summary>
        /// 单键信息
        /// </summary>
        public String DESCRIPTION;       
        /// <summary>
        /// 更新ID
        /// </summary>
        public Int32 UPDATEID = Int32.MaxValue;
        /// <summary>
        /// 单键类型
        /// </summary>
        public Int32 KEYTYPE = Int32.MaxValue;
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
        /// <summary>
        /// 多语言条数
        /// </summary>
        public Int32 MLANG_COUNT = Int32.MaxValue;
        /// <summary>
        /// 需要删除的ID
        /// </summary>
        public ArrayList UpDateID;
        /// <summary>
        /// 需要删除的活动版ID
        /// </summary>
        public String DELETEID;
    }
}
