/*
 * Carries one client software version record as public fields, along with a DsSoftUpdate dataset
 * created for each instance.
 */
using System;
using GTA.ZENVOVEL.COMM.EntityClass.SoftUpdateTypeDataSet;

namespace GTA.ZENVOVEL.COMM.EntityClass.SoftUpdate
{
    public class ECClientVersion
    {
        #region 变量

        /// <summary>
        /// Numeric and date fields start at MaxValue instead of the type default, so an unassigned
        /// field can be told apart from 0. String fields start as null.
        /// </summary>
        public int CLIENTVERSIONID = Int32.MaxValue;
        public string CLIENTVERSIONTEXT;
        public string CLIENTVERSIONCODE;
        public DateTime PUTOUTDATETIME = DateTime.MaxValue;
        public int SOFTVERSIONTYPEID = Int32.MaxValue;
        public int ISIMPORTANCEUPDATE = Int32.MaxValue;
        public int ISPUTOUTEND = Int32.MaxValue;
        public string FILEURL;
        public string USERLOGINID;
        public DateTime STARTTIME = DateTime.MaxValue;
        public DateTime ENDTIME = DateTime.MaxValue;
        public string SOFTVERSIONTYPETEXT;
        public string SOFTVERSIONDELETESTR;
        public string ERRMSG;

        /// <summary>
        /// Each instance gets its own new dataset, so records never share one.
        /// </summary>
        public DsSoftUpdate DsSoftUpdate = new DsSoftUpdate();

        #endregion
    }
}
