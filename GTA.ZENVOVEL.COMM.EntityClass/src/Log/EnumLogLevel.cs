/*
 * Defines five severity levels, 1 to 5, plus alias names that reuse those values, so varied level
 * names map onto the same five numbers.
 */
namespace GTA.ZENVOVEL.COMM.EntityClass.Log
{
    /// <summary>
    /// 日志等级的枚举
    /// 级别从低到高： INFO，WARN，ERROR,FATL,PREF
    /// </summary>
    public enum EnumLogLevel
    {
        INFO = 1,
        WARN = 2,
        ERROR = 3,
        FATL = 4,
        PREF = 5,
        /// <summary>
        /// Aliases share a value, so formatting 3 may yield any name holding it.
        /// </summary>
        Mediuml = ERROR,
        Error = ERROR,
        High = ERROR,
        L2Normal = WARN,
        Warning = WARN,
        Serious = FATL,
        ThreeLevel = WARN,
        Important = ERROR,
        FATAL = FATL,
        Critical = FATL,
        Notice = INFO,
        Low = INFO,
        Emergency = FATL,
        Application_Error = ERROR,
        FaultLogLevel = ERROR,
        Fatal = FATL,
        Normal = INFO,
        General = INFO,
        系统严重 = FATL,
        m7 = WARN,
        错误 = ERROR,
        高级日志 = ERROR
    }
}
