using System;
using GTA.ZENVOVEL.COMM.EntityClass.DataDictionaryTypeDataSet;

namespace GTA.ZENVOVEL.COMM.EntityClass.DataDictionary
{
    /// <summary>
    /// 功能：数据库简介PDF实体类,包括相关字段。
    /// </summary>
    public class ECDbIntroduceInfo
    {
        /// <summary>
        /// 帮助编码
        /// </summary>
        public int HELPID = int.MaxValue;
        /// <summary>
        /// DBNAME级DBID
        /// </summary>
        public int DBID = int.MaxValue;
        /// <summary>
        /// 语言级类编码
        /// </summary>
        public int LANGTYPEID = int.MaxValue;
        /// <summary>
        /// 简介名称
        /// </summary>
        public string TITLE = String.Empty;
        /// <summary>
        /// 简介内容
        /// </summary>
        public byte[] CONTENT;
        /// <summary>
        /// Every new instance names its file "Introduce.pdf" until overwritten, so two records left
        /// at the default share one file name.
        /// </summary>
        public string PDFFileName = "Introduce.pdf";
        /// <summary>
        /// Unset, this holds DateTime.MaxValue like the other dates, so compare against that value
        /// to detect a missing PDF update time.
        /// </summary>
        public DateTime PDFUPDATETIME = DateTime.MaxValue;
        /// <summary>
        /// 更新用户编码
        /// </summary>
        public int UPDATEID = int.MaxValue;
        /// <summary>
        /// 更新状态[1表示要更新，2表示不需要更新]
        /// </summary>
        public int UPDATESTATE = int.MaxValue;
        /// <summary>
        /// 更新日期
        /// </summary>
        public DateTime UPDATETIME = DateTime.MaxValue;
        /// <summary>
        /// 语言级类描图 
        /// </summary>
        public string UMLANGDESCRIPTION = String.Empty;
        public string IDENTIFIER;
        /// <summary>
        /// Distinct from the string IDENTIFIER above only by case, and defaults to int.MaxValue
        /// while that one defaults to null.
        /// </summary>
        public int identifier = int.MaxValue;


    }
}
