using System;

namespace GTA.ZENVOVEL.COMM.EntityClass.Log
{
    /// <summary>
    /// Plain data record for one update event, exposed as public fields. The string fields start
    /// empty, and LogDateTime starts at DateTime.MinValue, meaning not yet set. NewVersion and
    /// OldVersion have no initializer, so they stay null until assigned. UpdateType and UpdateMode
    /// default to whichever enum member has the value zero.
    /// </summary>
    public class UpdateLogEntity
    {
        /// <summary>
        /// 应用程序名称
        /// </summary>
        public string ApplicationName = string.Empty;
        /// <summary>
        /// 模块代码
        /// </summary>
        public string ModuleCode = string.Empty;
        /// <summary>
        /// 功能代码
        /// </summary>
        public string FunctionCode = string.Empty;
        /// <summary>
        /// 计算机名
        /// </summary>
        public string HostName = string.Empty;
        /// <summary>
        /// 计算机IP
        /// </summary>
        public string HostIP = string.Empty;
        /// <summary>
        /// 计算机MAC
        /// </summary>
        public string HostMac = string.Empty;
        /// <summary>
        /// 用户登录名
        /// </summary>
        public string UserLoginName = string.Empty;
        /// <summary>
        /// 写日志时间
        /// </summary>
        public DateTime LogDateTime = DateTime.MinValue;
        /// <summary>
        /// 更新类型
        /// </summary>
        public EnumUpdateType UpdateType;
        /// <summary>
        /// 更新后版本
        /// </summary>
        public string NewVersion;
        /// <summary>
        /// 更新前版本
        /// </summary>
        public string OldVersion;
        /// <summary>
        /// 自动、手动更新
        /// </summary>
        public EnumUpdateModel UpdateMode;
    }
}
