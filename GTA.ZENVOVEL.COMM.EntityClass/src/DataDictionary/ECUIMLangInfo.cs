/*
 * Holds one record's values in public fields, with no behaviour; any numeric or date field left
 * unassigned reads as its type's maximum, not zero.
 */
using System;

namespace GTA.ZENVOVEL.COMM.EntityClass.DataDictionary
{
    /// <summary>
    /// Summary description for ECUIMLangInfo.
    /// </summary>
    public class ECUIMLangInfo
    {
        #region Member
        public int UPDATEID = int.MaxValue;
        public int LANGTYPEID = int.MaxValue;
        public int MLANGID = int.MaxValue;
        /// <summary>
        /// Unlike the numeric fields, both strings start as null.
        /// </summary>
        public string TITLE;
        public string DESCRIPTION;
        public DateTime UPDATETIME = System.DateTime.MaxValue;
        public int UPDATESTATE = int.MaxValue;
        #endregion
    }
}
