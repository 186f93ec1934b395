using System;
using System.Data.SqlClient;
using Microsoft.Win32.SafeHandles;

namespace GTA.ZENVOVEL.COMM.EntityClass.SystemUpdate
{
    /// <summary>
    /// 文件更新日志BULK函数参数
    /// </summary>
    public class BulkInsertParameter
    {
        /// <summary>
        /// 要批量插入的表名
        /// </summary>
        public string TABLENAME = String.Empty;

        /// <summary>
        /// 带有全路径的数据源文件
        /// </summary>
        public string DATAFILE = String.Empty;

        /// <summary>
        /// 每批处理的行数
        /// </summary>
        public string BATCHSIZE = String.Empty;

        /// <summary>
        /// 数据文件中的代码页
        /// </summary>
        public string CODEPAGE = String.Empty;

        ///各字段分隔符
        public string FIELDTERM = String.Empty;

        ///各行分隔符
        public string ROWTERM = String.Empty;

        ///数据文件类型，值为char和widechar
        public string DATAFILETYPE = String.Empty;
    }
}
