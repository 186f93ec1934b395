/*
 * Routes log entities to pluggable sinks. LogManage owns a Log dispatcher and has factory methods
 * for error, operation and capability entities; callers attach listeners to m_logger, then pass an
 * entity to Wirte. Log calls the listeners in the order they were attached and stops at the first
 * one that returns false. With no listeners attached, writing returns true.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using GTA.ZENVOVEL.COMM.EntityClass.Log;
using GTA.ZENVOVEL.COMM.EntityClass.LogManageTypeDataSet;
using GTA.ZENVOVEL.DAL.DDataQueryDAL.Log;

namespace GTA.ZENVOVEL.BLL.BLogWriteBLL
{
    public class LogManage
    {
        /// <summary>
        /// Public so callers can attach listeners directly; a new LogManage starts with none.
        /// </summary>
        public Log m_logger;

        #region 构造函数
        public LogManage()
        {
            Init();
        }

        private void Init()
        {
            m_logger = new Log();
        }
        #endregion

        public LogEntity CreateErrorLog(string modeCode, string functionCode, EnumLogType logTypeId, EnumLogLevel level, string errorMessage, string errorCode, string logMessage, string context)
        {
            return new ErrorLogEntity(modeCode, functionCode, logTypeId, level, errorMessage, errorCode, logMessage, context);
        }

        public LogEntity CreateOperationLog(string modeCode, string functionCode, EnumLogType logTypeId,string logMessage, string context)
        {
            return new OperationLogEntity(modeCode, functionCode, logTypeId, logMessage, context);
        }

        public LogEntity CreateCapabilityLog(string modeCode, string functionCode, EnumLogType logTypeId, string context, DateTime startTime, DateTime endTime)
        {
            return new CapabilityLogEntity(modeCode, functionCode, logTypeId, context, startTime, endTime);
        }

        public bool Wirte(LogEntity entity)
        {
            try
            {
                // Any exception from a listener is turned into false.
                return m_logger.Write(entity);
            }
            catch
            {
                return false;
            }
        }
    }

    public class Log
    {
        private IList<ITraceListen> m_traceListenListen = new List<ITraceListen>();

        public bool Write(LogEntity entity)
        {
            foreach (ITraceListen listen in m_traceListenListen)
            {
                if (!(listen.Write(entity)))
                {
                    return false;
                }
            }
            return true;
        }

        public void AttachTraceListen(ITraceListen traceListen)
        {
            // Duplicates are allowed, so a listener attached twice receives every entity twice.
            m_traceListenListen.Add(traceListen);
        }

        public void RemoveTraceListen(ITraceListen traceListen)
        {
            // List.Remove drops only the first match, so one call removes a single copy of a
            // listener attached twice.
            if (m_traceListenListen.Contains(traceListen))
            {
                m_traceListenListen.Remove(traceListen);
            }
        }
    }

    /// <summary>
    /// 日志监视接口
    /// </summary>
    public interface ITraceListen
    {
        bool Write(LogEntity entity);
    }
}
