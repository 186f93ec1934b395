// Stand-in for the product's LogWriteService.asmx (its server is not in the tree), which the client's
// LogWriteServiceWse proxy (006) calls: each log goes into the log database (connection ZenvovelLog) through the
// project's own 002 LogManage and DbTraceListen (005 LogWriteDAL). The proxy's log types and levels arrive by member
// name and are mapped to 004's enums by name; a name 004 lacks maps to Client / ERROR.
using System;
using System.ServiceModel;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.COMM.EntityClass.Log;

namespace StubServer
{
    // XmlSerializerFormat on each operation: Mono's WCF does not take it from the contract.
    [ServiceContract(Namespace = Program.Ns)]
    public interface ILogWriteService
    {
        [OperationContract(Action = Program.Ns + "CreateErrorLog"), XmlSerializerFormat]
        bool CreateErrorLog(string modeCode, string functionCode, string logTypeId, string level, string errorMessage, string errorCode, string logMessage, string context);

        [OperationContract(Action = Program.Ns + "CreateOperationLog"), XmlSerializerFormat]
        bool CreateOperationLog(string modeCode, string functionCode, string logTypeId, string logMessage, string context);

        [OperationContract(Action = Program.Ns + "CreateCapabilityLog"), XmlSerializerFormat]
        bool CreateCapabilityLog(string modeCode, string functionCode, string logTypeId, string context, DateTime startTime, DateTime endTime);
    }

    public class LogWriteService : ILogWriteService
    {
        public bool CreateErrorLog(string modeCode, string functionCode, string logTypeId, string level, string errorMessage, string errorCode, string logMessage, string context)
        {
            LogManage manage = DbLogManage();
            return manage.Wirte(manage.CreateErrorLog(modeCode, functionCode, LogType(logTypeId), Level(level), errorMessage, errorCode, logMessage, context));
        }

        public bool CreateOperationLog(string modeCode, string functionCode, string logTypeId, string logMessage, string context)
        {
            LogManage manage = DbLogManage();
            return manage.Wirte(manage.CreateOperationLog(modeCode, functionCode, LogType(logTypeId), logMessage, context));
        }

        public bool CreateCapabilityLog(string modeCode, string functionCode, string logTypeId, string context, DateTime startTime, DateTime endTime)
        {
            LogManage manage = DbLogManage();
            return manage.Wirte(manage.CreateCapabilityLog(modeCode, functionCode, LogType(logTypeId), context, startTime, endTime));
        }

        private static LogManage DbLogManage()
        {
            LogManage manage = new LogManage();
            manage.m_logger.AttachTraceListen(new DbTraceListen());
            return manage;
        }

        private static EnumLogType LogType(string name)
        {
            EnumLogType type;
            return Enum.TryParse(name, out type) && Enum.IsDefined(typeof(EnumLogType), type) ? type : EnumLogType.Client;
        }

        private static EnumLogLevel Level(string name)
        {
            EnumLogLevel level;
            return Enum.TryParse(name, out level) && Enum.IsDefined(typeof(EnumLogLevel), level) ? level : EnumLogLevel.ERROR;
        }
    }
}
