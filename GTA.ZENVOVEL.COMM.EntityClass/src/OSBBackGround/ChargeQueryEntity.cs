using System;

namespace GTA.ZENVOVEL.COMM.EntityClass.OSBBackGround
{
    /// <summary>
    /// 查询机构收费类
    /// </summary>
    public class ChargeQueryEntity:ChargeDetailEntity
    {
        //	登录名
        public string LOGIN = string.Empty;
        //	姓名
        public string CNAME = string.Empty;
        //  是否已开发票
        public int ISINVOICE = Int32.MaxValue;
        //下载开始时间
        public DateTime DOWNSTART = DateTime.MaxValue;
        //下载结束时间
        public DateTime DOWNEND = DateTime.MaxValue;

    }
}
