using System;

namespace GTA.ZENVOVEL.COMM.EntityClass.SystemUpdate
{
    /// <summary>
    /// DataUpdateParameter
    /// </summary>
    public class DataUpdateParameter
    {
        /// <summary>
        /// DBID
        /// </summary>
        public int DBID = 0;

        /// <summary>
        /// IsDictionary
        /// </summary>
        public bool IsDictionary = false;

        /// <summary>
        /// IsOverDue
        /// </summary>
        public bool IsOverDue = false;

        /// <summary>
        /// TBVERSIONCODES
        /// </summary>
        public string VersionCodeS = string.Empty;

        /// <summary>
        /// ETime
        /// </summary>
        public DateTime ETime = DateTime.MinValue;

        /// <summary>
        /// StartTime
        /// </summary>
        public DateTime StartTime = DateTime.MinValue;

        /// <summary>
        /// EndTime
        /// </summary>
        public DateTime EndTime = DateTime.MinValue;

        /// <summary>
        /// TBIDs
        /// </summary>
        public string TBIDs = string.Empty;

        /// <summary>
        /// BizMinETime
        /// </summary>
        public DateTime BizMinETime = DateTime.MinValue;

        /// <summary>
        /// NoTimeKeyTBIDs
        /// </summary>
        public string NoTimeKeyTBIDs = string.Empty;

        /// <summary>
        /// DBMinChangeTime
        /// </summary>
        public DateTime DBMinChangeTime = DateTime.MinValue;
    }
}
