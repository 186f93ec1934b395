/*
 * Carries one operation-log record: its kind, message and context, with the module and function
 * codes held by LogEntity. Format sends the entity to the operation-specific method of the given
 * IFormat, so each entity type picks its own formatting path. GetIdentifier returns a fixed key
 * for this type.
 */
using System;

namespace GTA.ZENVOVEL.COMM.EntityClass.Log
{
    [Serializable]
    public class OperationLogEntity:LogEntity
    {
        #region Variable
        private EnumLogType m_logTypeId;
        private string m_logMessage;
        private string m_context;
        #endregion

        #region ORMapping

        public OperationLogEntity()
        {
        }

        /// <summary>
        /// The module and function codes go to the base constructor; the other three values are
        /// stored unvalidated.
        /// </summary>
        public OperationLogEntity(string modeCode, string functionCode, EnumLogType logTypeId, string logMessage, string context)
            :base(modeCode, functionCode)
        {
            m_logTypeId = logTypeId;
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
        /// Calls the formatter's operation-log method with this entity; a null formator throws
        /// NullReferenceException.
        /// </summary>
        public override string Format(IFormat formator)
        {
            return formator.GetOperationLogFormat(this);
        }

        public override string GetIdentifier()
        {
            // The constant key differs from the error log's "ErrorLog", so callers can tell the
            // two entity types apart.
            return "OperationLog";
        }

        #endregion
    }
}
