/*
 * Holds a data-update setting type: an Int32.MaxValue-initialised id and two strings that start
 * empty.
 */
using System;
namespace GTA.ZENVOVEL.COMM.EntityClass.SystemUpdate
{
    public class DataUpdateSetType
    {
        public Int32 DATAUPDATESETTYPEID = Int32.MaxValue;
        public string DATAUPDATETYPES = string.Empty;
        public string TYPEVALUES = string.Empty;
    }
}
