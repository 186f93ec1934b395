/*
 * Holds one customer record as plain public fields with no behavior, so any code can read or set
 * each value directly.
 */
using System;

namespace GTA.ZENVOVEL.COMM.EntityClass.UserManage
{
    /// <summary>
    /// Custom实体类
    /// </summary>
    public class OSCustomer
    {
        /// <summary>
        /// Numeric fields have no initializer and start at zero until set.
        /// </summary>
        public int CID;
        public string LOGIN = string.Empty;
        public string CNAME = string.Empty;
        public string PWD = string.Empty;
        public int SEX;
        public string DEPT = string.Empty;
        public string ADDRESS = string.Empty;
        public string PHONE = string.Empty;
        public string EMAIL = string.Empty;
        /// <summary>
        /// Date fields start at DateTime.MinValue, not the current time, until assigned.
        /// </summary>
        public DateTime CREATTIME;
        public int CURRENCYTYPE;
        public int LANGUAGETYPE;
        public double BASEFEE;
        public double FREECHARGE;
        public int FREEZEDOWNSTATIC;
        public DateTime FREEZEDOWNTIME;
        public DateTime UPDATETIME;
        /// <summary>
        /// Unlike every other string field here, this one starts null rather than empty, so reads
        /// need a null check.
        /// </summary>
        public string LastRefurbishTime;
        public int CTYPEID;
        public int DELSYMBOL;
        public DateTime STARTTIME;
        public DateTime ENDTIME;
        public string PAYMENTPWD = string.Empty;
        public string MLOGIN = string.Empty;
        public string SERVICEMANAGER = string.Empty;
        public string SERVICETELE = string.Empty;
        public string Tick = string.Empty;
        public string NOTE = string.Empty;
    }
}
