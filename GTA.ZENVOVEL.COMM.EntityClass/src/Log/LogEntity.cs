/*
 * Base for serializable log records, holding where and by whom an entry was made: application
 * name, module and function codes, host name, IP, MAC address and login name. Subclasses add their
 * own fields and must implement Format and GetIdentifier. CapabilityLogEntity, for example, passes
 * itself to an IFormat method and returns a fixed type name.
 */
using System;

namespace GTA.ZENVOVEL.COMM.EntityClass.Log
{
    /// <summary>
    /// SerializableAttribute is not inherited, so each subclass must carry its own [Serializable]
    /// to be serializable as well.
    /// </summary>
    [Serializable]	
    public abstract class LogEntity
    {
        /// <summary>
        /// LogEntity
        /// </summary>
        public LogEntity()
        {
        }

        	/// <summary>
        	/// Only the module and function codes are set here, and the other five fields stay null
        	/// until their setters run.
        	/// </summary>
        	public LogEntity(string modeCode, string functionCode)
		{
			m_modeCode = modeCode;
			m_functionCode = functionCode;
		}		

        #region Vriable

        private string m_applicationName;
        private string m_modeCode;
        private string m_functionCode;
        private string m_hostName;
        private string m_hostIp;
        private string m_hostMAC;
        private string m_loginName;

        #endregion

        #region Property

		//应用系统名
		public string ApplicationName
		{
			get{return m_applicationName;}
			set{m_applicationName = value;}
		}

		//模块代码
		public string ModeCode
		{
			get{return m_modeCode;}
			set{m_modeCode = value;}
		}

		//功能代码
		public string FunctionCode
		{
			get{return m_functionCode;}
			set{m_functionCode = value;}
		}

		//主机名
		public string HostName
		{
			get{return m_hostName;}
			set{m_hostName = value;}
		}

		//主机IP地址
		public string HostIP
		{
			get{return m_hostIp;}
			set{m_hostIp = value;}
		}

		//主机内卡MAC地址
		public string HostMAC
		{
			get{return m_hostMAC;}
			set{m_hostMAC = value;}
		}

		//登录名
		public string LoginName
		{
			get{return m_loginName;}
			set{m_loginName = value;}
		}        

        #endregion

        /// <summary>
        /// format log entity to display string
        /// </summary>
        /// <param name="formator"></param>
        /// <returns></returns>
        public abstract string Format(IFormat formator);

        /// <summary>
        /// get log entity type
        /// </summary>
        /// <returns></returns>
        public abstract string GetIdentifier();
    }
}
