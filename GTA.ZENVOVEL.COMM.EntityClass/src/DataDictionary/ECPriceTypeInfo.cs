using System;
using GTA.ZENVOVEL.COMM.EntityClass.DataDictionaryTypeDataSet;

namespace GTA.ZENVOVEL.COMM.EntityClass.DataDictionary
{
    /// <summary>
    /// 价格类型信息实体类
    /// </summary>
    public class ECPRICETYPEInfo
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ECPRICETYPEInfo() { }
        /// <summary>
        /// 价格类型编码
        /// </summary>
        public int PRICETYPEID = int.MaxValue;
        /// <summary>
        /// 价格名称
        /// </summary>
        public String PRICENAME;
        /// <summary>
        /// 货币单位
        /// </summary>
        public String CURRENCYUNIT;
        /// <summary>
        /// 价格
        /// </summary>
        public Decimal PRICE = Decimal.MaxValue;
        /// <summary>
        /// 系数
        /// </summary>
        public Decimal COEFFICIENT = Decimal.MaxValue;
        /// <summary>
        /// 备注
        /// </summary>
        public String REMARKS;
        /// <summary>
        /// 更新用户编码
        /// </summary>
        public int UPDATEID = int.MaxValue;
        /// <summary>
        /// 更新状态
        /// </summary>
        public int UPDATESTATE = int.MaxValue;
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UPDATETIME = DateTime.MaxValue;
        /// <summary>
        /// 启用日期
        /// </summary>
        public DateTime STARTTIME = DateTime.MaxValue;
        /// <summary>
        /// 终止日期
        /// </summary>
        public DateTime ENDTIME = DateTime.MaxValue;

    }
}
