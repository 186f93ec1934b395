using System;

namespace GTA.ZENVOVEL.COMM.EntityClass.GTALogManage
{
    /// <summary>
    /// Every field starts at a max-value sentinel meaning "not set"; both date bounds default to
    /// DateTime.MaxValue, so an unset start and end are indistinguishable from a real maximum date.
    /// </summary>
    public class ErrorLogParameter
    {
        /// <summary>
        ///  日志类型
        /// </summary>
        public Int32 LOGTYPEID=Int32.MaxValue;

        /// <summary>
        ///  日志级别
        /// </summary>
        public Int32 LOGLEVELID = Int32.MaxValue;

        /// <summary>
        ///  日志时间开始
        /// </summary>
        public DateTime LOGDATESTARTTIME =DateTime.MaxValue;

        /// <summary>
        ///  日志时间截至
        /// </summary>
        public DateTime LOGDATEENDTIME = DateTime.MaxValue;

        /// <summary>
        /// 关键词
        /// </summary>
        public String LIKECONDITION = String.Empty;
    }
}
