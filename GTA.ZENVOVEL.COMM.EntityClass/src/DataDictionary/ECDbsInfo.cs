/*
 * Holds one database's introduction record as public fields with no behaviour; numeric and date
 * fields start at MaxValue and most strings at empty, so any field never assigned keeps that
 * value.
 */
using System;
using GTA.ZENVOVEL.COMM.EntityClass.DataDictionaryTypeDataSet;

namespace GTA.ZENVOVEL.COMM.EntityClass.DataDictionary
{
    //数据库简介表实体类，对应插入到表TSM_DBHELP
    public class ECDbsInfo
    {
        //数据库编码
        public int DBID = int.MaxValue;
        //数据库名称
        public string DBNAME = String.Empty;
        //启用日期
        public DateTime STARTTIME = DateTime.MaxValue;
        //终止日期
        public DateTime ENDTIME = DateTime.MaxValue;
        //语言种类编码
        public int MLANGID = int.MaxValue;
        //更新时间
        public DateTime UPDATETIME = DateTime.MaxValue;
        //更新用户
        public int UPDATEID = int.MaxValue;
        //更新状态
        public int UPDATESTATE = int.MaxValue;
        public string TILTE = String.Empty;
        public string DESCRIPTION = String.Empty;
        public int LANGTYPEID = int.MaxValue;
        public string LANGUGETYPEDESCRIPTION = String.Empty;
        /// <summary>
        /// Both typed table fields have no initializer, so they stay null until a caller assigns
        /// them.
        /// </summary>
        public DataDictionaryTypeDataSet.DsDDMLangInfo.TRM_UIMULLANGDataTable UIMULLANGDT;
        public DataDictionaryTypeDataSet.DsDDDbInfo.TSM_DBHELPPDFDataTable DBHELPPDFDT;
        /// <summary>
        /// Unlike the other strings, IDENTIFIER and DELETEID have no initializer, so they start as
        /// null rather than empty.
        /// </summary>
        public string IDENTIFIER;
        public string DELETEID;
    }
}
