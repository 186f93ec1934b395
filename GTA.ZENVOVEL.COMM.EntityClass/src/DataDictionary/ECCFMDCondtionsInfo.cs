/*
 * Holds a keyword, a start and end time, and an integer MID as public fields, each starting at an
 * empty or minimum value.
 */
using System;

namespace GTA.ZENVOVEL.COMM.EntityClass.DataDictionary
{
    public class ECCFMDCondtionsInfo
    {
        public string KEYWORD = string.Empty;
        public DateTime STARTTIME = DateTime.MinValue;
        public DateTime ENDTIME = DateTime.MinValue;
        public int MID = Int32.MinValue;
    }
}
