using System;

namespace GTA.ZENVOVEL.COMM.EntityClass
{
    /// <summary>
    /// A plain account record with public fields and no validation. Any field can be set to any
    /// value, including service periods that end before they start.
    /// </summary>
    public class Customer
    {
        /// <summary>
        /// ID       
        /// </summary>
       public int CID;
        /// <summary>
        /// 登陆名
        /// </summary>
        public string LOGIN = string.Empty;
        /// <summary>
        /// 中文名
        /// </summary>
        public string CNAME = string.Empty;
        /// <summary>
        /// 性别
        /// </summary>
        public int SEX;
        /// <summary>
        /// 密码
        /// </summary>
        public string PWD = string.Empty;
        /// <summary>
        /// 部门
        /// </summary>
        public string DEPT = string.Empty;
        /// <summary>
        /// 电话
        /// </summary>
        public string PHONE = string.Empty;
        /// <summary>
        /// 邮箱
        /// </summary>
        public string EMAIL = string.Empty;
        /// <summary>
        /// FAX
        /// </summary>
        public string FAX = string.Empty;
        /// <summary>
        /// 地址
        /// </summary>
        public string ADDRESS = string.Empty;
        /// <summary>
        /// 邮政编码
        /// </summary>
        public string ZIPCODE = string.Empty;
        /// <summary>
        /// 研究方向
        /// </summary>
        public string RESEARCH = string.Empty;
        /// <summary>
        /// 职称
        /// </summary>
        public string TITLE = string.Empty;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CREATTIME;
        /// <summary>
        /// 用户类型ID
        /// </summary>
        public int CTYPEID;
        /// <summary>
        /// 提供服务开时间
        /// </summary>
        public DateTime STARTSERVICE;
        /// <summary>
        /// 提供服务结束时间
        /// </summary>
        public DateTime ENDSERVICE;
        /// <summary>
        /// 上次登陆时间
        /// </summary>
        public DateTime LASTLOGINTIME;
        /// <summary>
        /// 上次登陆IP
        /// </summary>
        public string LASTLOGINIP;
        /// <summary>
        /// 用户状态 0：不活跃，1：可用，2：无效，3：暂停使用
        /// </summary>
        public int USERSTATUS;
        /// <summary>
        /// 是否为演示账号
        /// </summary>
        public int ISDEMO;
        /// <summary>
        /// 用户包月语言 0--中文,1--英文
        /// </summary>
        public int USERLANG;
        /// <summary>
        /// 机构的ID
        /// </summary>
        public int CMID;
        /// <summary>
        /// 用户MAC
        /// </summary>
        public string UserMAC;
        /// <summary>
        /// 最后刷新时间
        /// </summary>
        public string LastRefurbishTime;
        /// <summary>
        /// 最大同时在线数
        /// </summary>
        public int MAXONLINENUM;
        /// <summary>
        /// Starts empty, like the contact strings above. LASTLOGINIP, UserMAC and LastRefurbishTime
        /// have no initializer, so they stay null until set.
        /// </summary>
        public string Tick = string.Empty;


        /// <summary>
        /// Sets nothing. The DateTime fields stay DateTime.MinValue and the int fields stay 0, so
        /// USERSTATUS starts as 0 (not active) and USERLANG as 0 (Chinese).
        /// </summary>
        public Customer()
        {
        }
    }
}
