/*
 * Carries one error-log record: its kind, severity, error text and code, message, and context, on
 * top of the module and function codes kept by LogEntity. A caller passes an IFormat to Format.
 * The entity then calls back into that formatter's error-specific method with itself, so the
 * formatter produces the output for this entity type. GetIdentifier returns a fixed type key.
 */
using System;

namespace GTA.ZENVOVEL.COMM.EntityClass.Log
{
    /// <summary>
    /// Serialization writes every private field below, so a new field becomes part of the
    /// serialized form.
    /// </summary>
    [Serializable]
    public class ErrorLogEntity:LogEntity
    {
        #region Variable
        private EnumLogType m_logTypeId;
        private EnumLogLevel m_level;
        private string m_errorMessage;
        private string m_errorCode;
        private string m_logMessage;
        private string m_context;
        #endregion

        #region ORMapping

        /// <summary>
        /// Leaves every field at its default: both enums at 0 and all strings null. Serializers and
        /// property-by-property setup use this.
        /// </summary>
        public ErrorLogEntity()
        {
        }

        /// <summary>
        /// The base constructor stores the module and function codes first; then the six
        /// error-specific values are copied into the fields as given, with no checks.
        /// </summary>
        public ErrorLogEntity(string modeCode, string functionCode, EnumLogType logTypeId, EnumLogLevel level,
            string errorMessage, string errorCode, string logMessage, string context)
            :base(modeCode, functionCode)
        {
            m_logTypeId = logTypeId;
            m_level = level;
            m_errorMessage = errorMessage;
            m_errorCode = errorCode;
            m_logMessage = logMessage;
            m_context = context;
        }
        #endregion

        #region Property

        //日志内容类型
        public EnumLogType LogTypeId
        {
            get{return m_logTypeId;}
            set{m_logTypeId = value;}
        }

        //日志级别
        public EnumLogLevel Level
        {
            get{return m_level;}
            set{m_level = value;}
        }

        //错误信息
        public string ErrorMessage
        {
            get{return m_errorMessage;}
            set{m_errorMessage = value;}
        }

        //错误代码
        public string ErrorCode
        {
            get{return m_errorCode;}
            set{m_errorCode = value;}
        }

        //日志信息
        public string LogMessage
        {
            get{return m_logMessage;}
            set{m_logMessage = value;}
        }

        //日志内容
        public string Context
        {
            get{return m_context;}
            set{m_context = value;}
        }

        #endregion

        #region Methods

        /// <summary>
        /// Hands the entity back to the formatter's error-specific method; a null formator throws
        /// NullReferenceException.
        /// </summary>
        public override string Format(IFormat formator)
        {
            return formator.GetErrorLogFormat(this);
        }

        public override string GetIdentifier()
        {
            return "ErrorLog";
        }

        #endregion
    }
}
