using System;

namespace GTA.ZENVOVEL.COMM.EntityClass.LogManage
{
    /// <summary>
    /// 本地升级日志查询参数；最大值表示“未设置”（同 ErrorLogParameter）
    /// </summary>
    public class LogUpdateParameter
    {
        /// <summary>
        ///  升级类型
        /// </summary>
        public Int32 UPDATATYPEID=Int32.MaxValue;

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
