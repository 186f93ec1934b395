/*
 * Declares one string-returning formatting method per log entity kind, plus the parameters an
 * implementation exposes for that formatting.
 */
namespace GTA.ZENVOVEL.COMM.EntityClass.Log
{
    public interface IFormat
    {
        string GetErrorLogFormat(ErrorLogEntity entity);

        string GetOperationLogFormat(OperationLogEntity entity);

        string GetCapabilityLogFormat(CapabilityLogEntity entity);

        /// <summary>
        /// 格式转换所需要的参数。
        /// </summary>
        object[] Parameters { get; }
    }
}
