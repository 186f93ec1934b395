/*
 * Writes fault-level business log entries to a text trace listener through one shared LogManage
 * that is created on first use. Any exception raised while building or writing the entry is caught
 * and dropped, so a logging failure does not reach the caller.
 */
using System;
using System.Windows.Forms;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.COMM.CommonClass.ConfigManage;

namespace GTA.ZENVOVEL.UI.UCUpdateUI
{
    /// <summary>
    /// 日志记录.
    /// 
    /// 记录文本日志
    /// 
    /// </summary>
    public class Log
    {
        /// <summary>
        /// Stays null until TxtLoggingObj is first read, which creates it and attaches the text
        /// listener once.
        /// </summary>
        private static LogManage TxtlogManage;
        private static LogManage TxtLoggingObj
        {
            get
            {
                if (TxtlogManage == null)
                {
                    TxtlogManage = new LogManage();
                    TxtlogManage.m_logger.AttachTraceListen(new TextTraceListen());
                }
                return TxtlogManage;
            }
        }

        public static void TxtErrorWirte(string modeCode, string functionCode, string errorMessage, string logMessage, string context)
        {
            try
            {
                // TxtLoggingObj is evaluated before the arguments, so TxtlogManage is already
                // created when CreateErrorLog is called on it, even on the first call.
                TxtLoggingObj.Wirte(TxtlogManage.CreateErrorLog(modeCode, functionCode, GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.BusinessLog, GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.FaultLogLevel, errorMessage, "", logMessage, context));
            }
            catch (Exception)
            { }
        }
    }
}
