/*
 * Forwards error, operation and capability log records to a web service and returns the service's
 * bool result. Each call creates a fresh service proxy through UserDataConfig.CreateWebService. A
 * separate path writes error records through a text trace listener. That path uses a lazily built
 * LogManage, stored in a static field and shared across calls, which gets a TextTraceListen
 * attached on first use. The text path swallows any exception, so a logging failure never reaches
 * the caller.
 */
using System;
using GTA.ZENVOVEL.COMM.EntityClass;
using GTA.ZENVOVEL.SERVICE.RalleMex;

namespace GTA.ZENVOVEL.UI.UClientUI
{
    public class Log
    {
        /// <summary>
        /// 产生一次数据交换服务
        /// </summary>
        private static GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.LogWriteServiceWse GenService()
        {
            //生成Webserbice对象
            GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.LogWriteServiceWse ws = 
                (GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.LogWriteServiceWse)UserDataConfig.CreateWebService(
                typeof(GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.LogWriteServiceWse));
            // A new proxy is built for every log call; nothing is cached between calls.
            return ws;
        }

        /// <summary>
        /// 写错误类日志
        /// </summary>
        /// <param name="functionCode">功能代码</param>
        public static bool WriteErrorLog(

			string modeCode,                      
			string functionCode,   
			GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType logTypeId,
			GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel level,
			string errorMessage,
			string errorCode,
			string logMessage,
			string context
            )
        {
            //调用WebService的CreateErrorLog产生一次数据交换服务
            return GenService().CreateErrorLog(modeCode, functionCode, logTypeId, level, errorMessage, errorCode, logMessage, context);
        }
        /// <summary>
		/// 功能：写操作日志
		/// </summary>
		/// <param name="functionCode">功能代码</param>
		/// <param name="logTypeId">日志类型</param>
		/// <param name="logMessage">日志信息</param>
		/// <param name="context">日志上下文，操作对象标识</param>
        public static bool WriteOperationLog(
            string modeCode, 
			string functionCode,   
			GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType logTypeId,
			string logMessage,
            string context
            )
        {
            //调用WebService的CreateOperationLog产生一次数据交换服务
            return GenService().CreateOperationLog(modeCode, functionCode, logTypeId, logMessage, context);
        }
        /// <summary>
        /// 功能：写能力日志
        /// </summary>
        /// <param name="functionCode">功能代码</param>
        /// <param name="logTypeId">日志类型</param>
        /// <param name="context">查询命令</param>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        public static bool WriteCapabilityLog(
            string modeCode, 
			string functionCode,
			GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType logTypeId,
			string context,
			DateTime startTime,DateTime endTime
            )
        {
            //调用WebService的CreateCapabilityLog产生一次数据交换服务
            return GenService().CreateCapabilityLog(modeCode, functionCode, logTypeId, context, startTime, endTime);
        }




        #region--添加txt格式的日志记录
        /// <summary>
        /// 声明全局变量
        /// </summary>
        private static GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage TxtlogManage;

        /// <summary>
        /// 创建并初始化日志记录类LogManage的实属性
        /// </summary>
        private static GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage TxtLoggingObj
        {
            get
            {
                // The first access creates the manager and attaches the text listener; later
                // accesses reuse the same instance.
                if (TxtlogManage == null)
                {
                    TxtlogManage = new GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                    GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen textTraceListen = new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen();
                    // The attach happens only inside the null check, so the listener is added once
                    // rather than on every write.
                    TxtlogManage.m_logger.AttachTraceListen(textTraceListen);
                }
                return TxtlogManage;
            }
        }

        /// <summary>
        /// 写txt格式的日志记录
        /// </summary>
        /// <param name="modeCode">目录代码 = "0001"</param>
        /// <param name="functionCode">功能代码</param>
        /// <param name="errorMessage">错误信息</param>
        /// <param name="logMessage">日志信息</param>
        /// <param name="context">备用（此处传递错误代码，便于查找错误信息。"1111"</param>
        public static void TxtErrorWirte(
            string modeCode,
			string functionCode,
			string errorMessage,
			string logMessage,
			string context)
        {
            // Any failure, whether from building the record or from the listener, is discarded so
            // that text logging never interrupts the caller.
            try
            {
                // TxtLoggingObj is evaluated before the arguments, so TxtlogManage already exists
                // when its CreateErrorLog runs. The record is built with the 错误 type, the 系统严重
                // level and an empty error code.
                TxtLoggingObj.Wirte(TxtlogManage.CreateErrorLog(modeCode, functionCode, COMM.EntityClass.Log.EnumLogType.错误, COMM.EntityClass.Log.EnumLogLevel.系统严重, errorMessage, "", logMessage, context));
            }
            catch (Exception)
            {

            }
        }
        #endregion
    }
}
