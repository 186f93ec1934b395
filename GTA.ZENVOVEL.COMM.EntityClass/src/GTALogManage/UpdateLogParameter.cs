using System;

namespace GTA.ZENVOVEL.COMM.EntityClass.GTALogManage
{
    /// <summary>
    /// 升级日志查询参数；最大值表示“未设置”（同 ErrorLogParameter）
    /// </summary>
    public class UpdateLogParameter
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

        /// <summary>
        /// 导出条件（原样追加到查询语句之后）
        /// </summary>
        public String LOGEXPORTCONDITION;
    }
}
