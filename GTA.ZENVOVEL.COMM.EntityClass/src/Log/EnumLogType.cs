/*
 * Names log categories: members from Client = 1 count up by one to Client_ExceptionLog = 27, and
 * the later members alias earlier ones.
 */
namespace GTA.ZENVOVEL.COMM.EntityClass.Log
{
   public enum EnumLogType
    {
        Client =1,
        Server=2,
        Error=3,
        /// <summary>
        /// Implicit numbering starts here at 4, so inserting a member shifts every later value.
        /// </summary>
        SQLException,
        BusiLog,
        System,
        GTAWeb,
        BusinessCheckFailure,
        Operation,
        Info,
        Continuance,
        EmphasisLog,
        EXCEPTION,
        Bug,
        SystemException,
        LogonInfo,
        DataAccess,
        UIOperator,
        ExceptDetail,
        Common,
        Normal,
        Application,
        BusinessLog,
        Operate,
        Manage,
        OperAction,
        Client_ExceptionLog,
        错误 = Error,
        ClientException = Client_ExceptionLog,
        ErrorLog = Error,
        ExceptionMessage = EXCEPTION,
        FailReturnLog = BusinessCheckFailure,
        Remark = Info,
        SystemLog = System,
        SystemRun = System,
        数据查询 = Operation,
        系统日志 = System,
        /// <summary>
        /// With no initializer this takes the previous member's value plus one, System 6 + 1 = 7,
        /// the same value as GTAWeb.
        /// </summary>
        异常日志
    }
}
