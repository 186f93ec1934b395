using System;

namespace GTA.ZENVOVEL.COMM.EntityClass.SystemUpdate
{
    /// <summary>
    /// Class UpdatePackageFile
    /// </summary>
    public class UpdatePackageFile
    {
        /// <summary>
        /// Field UPDATEPACKAGEFILEID
        /// </summary>
        public int UPDATEPACKAGEFILEID = int.MaxValue;

        /// <summary>
        /// Field UPDATEPACKAGEID
        /// </summary>
        public int UPDATEPACKAGEID = int.MaxValue;

        /// <summary>
        /// Field UPDATEPACKFILENAME
        /// </summary>
        public string UPDATEPACKFILENAME = string.Empty;

        /// <summary>
        /// Field UPDATEPACKAGEFILESIZE
        /// </summary>
        public int UPDATEPACKAGEFILESIZE = int.MaxValue;

        /// <summary>
        /// Field BUSINESSSTARTDATATIME
        /// </summary>
        public DateTime BUSINESSSTARTDATATIME = DateTime.MaxValue;

        /// <summary>
        /// Field BUSINESSENDDATATIME
        /// </summary>
        public DateTime BUSINESSENDDATATIME = DateTime.MaxValue;

        /// <summary>
        /// Field TABLECOUNTROW
        /// </summary>
        public int TABLECOUNTROW = int.MaxValue;
    }
}
