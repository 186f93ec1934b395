/*
 * Describes one capability log record: on top of the base log fields it keeps a log type, text
 * content, start and end times and an amount of data. Formatting goes through an IFormat instance
 * that receives the entity itself, and the identifier is a fixed string.
 */
using System;

namespace GTA.ZENVOVEL.COMM.EntityClass.Log
{
    [Serializable]
    public class CapabilityLogEntity:LogEntity
    {
        #region Variable
        private EnumLogType m_logTypeId;
        private string m_context;
        private DateTime m_startTime;
        private DateTime m_EndTime;
        private int m_dataMount;
        #endregion

        #region ORMapping

        /// <summary>
        /// CapabilityLogEntity
        /// </summary>
        public CapabilityLogEntity()
        {
        }

        /// <summary>
        /// Passes the module and function codes to the base and then sets the four given fields.
        /// DataMount is not a parameter, so it stays 0 until its setter is called.
        /// </summary>
        public CapabilityLogEntity(string modeCode, string functionCode,
            EnumLogType logTypeId, string context, DateTime startTime, DateTime endTime)
            :base(modeCode, functionCode)
		{
			m_logTypeId = logTypeId;
			m_context = context;
			m_startTime = startTime;
			m_EndTime = endTime;
		}
        #endregion

        #region Property

		//日志内容类型
		public EnumLogType LogTypeId
		{
			get{return m_logTypeId;}
			set{m_logTypeId = value;}
		}

		//日志内容
		public string Context
		{
			get{return m_context;}
			set{m_context = value;}
		}

		//开始时间
		public DateTime StartTime
		{
			get{return m_startTime;}
			set{m_startTime = value;}
		}

		//结束时间
		public DateTime EndTime
		{
			get{return m_EndTime;}
			set{m_EndTime = value;}
		}

		//提取数据量
		public int DataMount
		{
			get{return m_dataMount;}
			set{m_dataMount = value;}
		}        

        #endregion

        #region Methods

        public override string Format(IFormat formator)
        {
            // Passes itself to the formatter's capability-specific method, so each LogEntity
            // subclass picks its own formatter entry and the caller needs no type checks.
            return formator.GetCapabilityLogFormat(this);
        }

        public override string GetIdentifier()
        {
            // This constant names the record type for every instance of this class.
            return "CapabilityLog";
        }

        #endregion
    }
}
