/*
 * Turns a log entity into an SQL Server INSERT statement plus its SqlParameter values, with one
 * method for each log kind: error, operation and capability. Each Get*Format method builds the
 * parameters, stores them in m_parameters and returns the matching INSERT text. A caller must
 * therefore read Parameters after a Get*Format call and before the next one on the same instance,
 * because every call replaces the stored array. LOGDATETIME is never passed in; each statement
 * fills it with the server's getdate(). Only the error-log path trims strings to fixed lengths and
 * turns null or empty text into an empty string; the other two copy entity values through
 * unchanged.
 */
using System;
using System.Collections;
using GTA.ZENVOVEL.COMM.EntityClass.Log;
using GTA.ZENVOVEL.COMM.CommonClass;
using System.Data;
using System.Data.SqlClient;

namespace GTA.ZENVOVEL.DAL.DDataQueryDAL.Log
{
    /// <summary>
    /// DB数据库，日志格式定义（录入格式）
    /// </summary>
    public class DbFormat:IFormat
    {
        /// <summary>
        /// 错误日志插入语句
        /// </summary>
        private const string SQL_INSERT_ERRORLOG = "INSERT TSM_LOG_ERROR(LOGTYPEID,LOGLEVELID,APPLICATIONNAME,MODULECODE,FUNCTIONCODE,HOSTNAME,HOSTIP,HOSTMAC,USERLOGINNAME,ERRORINFO,ERRORCODE,LOGINFO,CONTEXT,LOGDATETIME)  VALUES(@LOGTYPEID,@LOGLEVELID,@APPLICATIONNAME,@MODULECODE,@FUNCTIONCODE,@HOSTNAME,@HOSTIP,@HOSTMAC,@USERLOGINNAME,@ERRORINFO,@ERRORCODE,@LOGINFO,@CONTEXT,getdate())";
        /// <summary>
        /// 操作日志插入语句
        /// </summary>
        private const string SQL_INSERT_OPERATIONLOG = "INSERT TSM_LOG_OPERATION(LOGTYPEID,APPLICATIONNAME,MODULECODE,FUNCTIONCODE,HOSTNAME,HOSTIP,HOSTMAC,USERLOGINNAME,LOGDATETIME,LOGINFO,CONTEXT)  VALUES(@LOGTYPEID,@APPLICATIONNAME,@MODULECODE,@FUNCTIONCODE,@HOSTNAME,@HOSTIP,@HOSTMAC,@USERLOGINNAME,getdate(),@LOGINFO,@CONTEXT)";
        /// <summary>
        /// 性能日志插入语句
        /// </summary>
        private const string SQL_INSERT_CAPABILITYLOG = "INSERT TSM_LOG_CAPABILITY(LOGTYPEID,APPLICATIONNAME,MODULECODE,FUNCTIONCODE,HOSTNAME,HOSTIP,HOSTMAC,USERLOGINNAME,DATAAMOUNT,LOGDATETIME,CONTEXT,FUNCSTARTTIME,FUNCENDTIME)  VALUES(@LOGTYPEID,@APPLICATIONNAME,@MODULECODE,@FUNCTIONCODE,@HOSTNAME,@HOSTIP,@HOSTMAC,@USERLOGINNAME,@DATAAMOUNT,getdate(),@CONTEXT,@FUNCSTARTTIME,@FUNCENDTIME)";

        /// <summary>
        /// SQL语句参数
        /// </summary>
        private object[] m_parameters;

        /// <summary>
        /// 获得异常日志的格式
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        #region IFormat 成员

        public string GetErrorLogFormat(ErrorLogEntity entity)
        {
            // Parameters are collected in the same order as the placeholders appear in
            // SQL_INSERT_ERRORLOG.
            ArrayList list1 = new ArrayList();

            // LogTypeId is cast to int to match the SqlDbType.Int declaration of this parameter.
            SqlParameter p1 = new SqlParameter("@LOGTYPEID",SqlDbType.Int);
            p1.Value = (int)entity.LogTypeId;
            list1.Add(p1);

            // Level is cast to int the same way and fills LOGLEVELID, which only error rows have.
            SqlParameter p2 = new SqlParameter("@LOGLEVELID", SqlDbType.Int);
            p2.Value = (int)entity.Level;
            list1.Add(p2);

            // Each text field follows one pattern: null or empty becomes string.Empty, longer text
            // is cut to a fixed length, and anything else is used as is. ApplicationName has a
            // limit of 200, so a 250-character name keeps its first 200 characters.
            SqlParameter p3 = new SqlParameter("@APPLICATIONNAME", SqlDbType.NVarChar);
            if (!string.IsNullOrEmpty(entity.ApplicationName))
            {
                if (entity.ApplicationName.Length > 200)
                {
                    p3.Value = entity.ApplicationName.Substring(0, 200);
                }
                else
                {
                    p3.Value = entity.ApplicationName;
                }
            }
            else
            {
                // Null and empty input both end up as an empty string, so this method never sends
                // null for this column.
                p3.Value = string.Empty;
            }
            list1.Add(p3);

            // Module codes are cut at 100 characters.
            SqlParameter p4 = new SqlParameter("@MODULECODE", SqlDbType.NVarChar);
            if (!string.IsNullOrEmpty(entity.ModeCode))
            {
                if (entity.ModeCode.Length > 100)
                {
                    p4.Value = entity.ModeCode.Substring(0, 100);
                }
                else
                {
                    p4.Value = entity.ModeCode;
                }
            }
            else
            {
                p4.Value = string.Empty;
            }
            list1.Add(p4);

            // Function codes share the 100-character limit used for module codes.
            SqlParameter p5 = new SqlParameter("@FUNCTIONCODE", SqlDbType.NVarChar);
            if (!string.IsNullOrEmpty(entity.FunctionCode))
            {
                if (entity.FunctionCode.Length > 100)
                {
                    p5.Value = entity.FunctionCode.Substring(0, 100);
                }
                else
                {
                    p5.Value = entity.FunctionCode;
                }
            }
            else
            {
                p5.Value = string.Empty;
            }
            list1.Add(p5);

            // HostName is cut at 200 characters, like ApplicationName.
            SqlParameter p6 = new SqlParameter("@HOSTNAME", SqlDbType.NVarChar);
            if (!string.IsNullOrEmpty(entity.HostName))
            {
                if (entity.HostName.Length > 200)
                {
                    p6.Value = entity.HostName.Substring(0, 200);
                }
                else
                {
                    p6.Value = entity.HostName;
                }
            }
            else
            {
                p6.Value = string.Empty;
            }
            list1.Add(p6);

            // IP and MAC text are each cut at 20 characters; a 25-character address string keeps
            // only its first 20.
            SqlParameter p7 = new SqlParameter("@HOSTIP", SqlDbType.NVarChar);
            if (!string.IsNullOrEmpty(entity.HostIP))
            {
                if (entity.HostIP.Length > 20)
                {
                    p7.Value = entity.HostIP.Substring(0, 20);
                }
                else
                {
                    p7.Value = entity.HostIP;
                }
            }
            else
            {
                p7.Value = string.Empty;
            }
            list1.Add(p7);

            SqlParameter p8 = new SqlParameter("@HOSTMAC", SqlDbType.NVarChar);
            if (!string.IsNullOrEmpty(entity.HostMAC))
            {
                if (entity.HostMAC.Length > 20)
                {
                    p8.Value = entity.HostMAC.Substring(0, 20);
                }
                else
                {
                    p8.Value = entity.HostMAC;
                }
            }
            else
            {
                p8.Value = string.Empty;
            }
            list1.Add(p8);

            // Login names are cut at 50 characters.
            SqlParameter p9 = new SqlParameter("@USERLOGINNAME", SqlDbType.NVarChar);
            if (!string.IsNullOrEmpty(entity.LoginName))
            {
                if (entity.LoginName.Length > 50)
                {
                    p9.Value = entity.LoginName.Substring(0, 50);
                }
                else
                {
                    p9.Value = entity.LoginName;
                }
            }
            else
            {
                p9.Value = string.Empty;
            }
            list1.Add(p9);

            // ErrorMessage goes to ERRORINFO and has the largest limit here, 1500 characters.
            SqlParameter p10 = new SqlParameter("@ERRORINFO", SqlDbType.NVarChar);
            if (!string.IsNullOrEmpty(entity.ErrorMessage))
            {
                if (entity.ErrorMessage.Length > 1500)
                {
                    p10.Value = entity.ErrorMessage.Substring(0, 1500);
                }
                else
                {
                    p10.Value = entity.ErrorMessage;
                }
            }
            else
            {
                p10.Value = string.Empty;
            }
            list1.Add(p10);

            // ErrorCode is handled as text and cut at 200 characters.
            SqlParameter p11 = new SqlParameter("@ERRORCODE", SqlDbType.NVarChar);
            if (!string.IsNullOrEmpty(entity.ErrorCode))
            {
                if (entity.ErrorCode.Length > 200)
                {
                    p11.Value = entity.ErrorCode.Substring(0, 200);
                }
                else
                {
                    p11.Value = entity.ErrorCode;
                }
            }
            else
            {
                p11.Value = string.Empty;
            }
            list1.Add(p11);


            // LogMessage goes to LOGINFO and is cut at 200 characters, far below the 1500 allowed
            // for the error message.
            SqlParameter p12 = new SqlParameter("@LOGINFO", SqlDbType.NVarChar);
            if (!string.IsNullOrEmpty(entity.LogMessage))
            {
                if (entity.LogMessage.Length > 200)
                {
                    p12.Value = entity.LogMessage.Substring(0, 200);
                }
                else
                {
                    p12.Value = entity.LogMessage;
                }
            }
            else
            {
                p12.Value = string.Empty;
            }
            list1.Add(p12);

            // Context is cut at 1000 characters.
            SqlParameter p13 = new SqlParameter("@CONTEXT", SqlDbType.NVarChar);
            if (!string.IsNullOrEmpty(entity.Context))
            {
                if (entity.Context.Length > 1000)
                {
                    p13.Value = entity.Context.Substring(0, 1000);
                }
                else
                {
                    p13.Value = entity.Context;
                }
            }
            else
            {
                p13.Value = string.Empty;
            }
            list1.Add(p13);

            // The new array replaces any parameters left by an earlier call on this instance.
            m_parameters = list1.ToArray();

            // The returned text and Parameters together make one insert, and the row time is the
            // database server's clock at the moment of insert.
            return SQL_INSERT_ERRORLOG;
        }

        /// <summary>
        /// 获得操作日志的格式
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public string GetOperationLogFormat(OperationLogEntity entity)
        {
            // Unlike the error-log path, values here are copied straight from the entity, with no
            // null handling or trimming, so any length limit is left to the database columns.
            ArrayList list1 = new ArrayList();

            SqlParameter p1 = new SqlParameter("@LOGTYPEID", SqlDbType.Int);
            p1.Value = entity.LogTypeId;
            list1.Add(p1);

            SqlParameter p2 = new SqlParameter("@APPLICATIONNAME", SqlDbType.NVarChar);
            p2.Value = entity.ApplicationName;
            list1.Add(p2);

            SqlParameter p3 = new SqlParameter("@MODULECODE", SqlDbType.NVarChar);
            p3.Value = entity.ModeCode;
            list1.Add(p3);

            SqlParameter p4 = new SqlParameter("@FUNCTIONCODE", SqlDbType.NVarChar);
            p4.Value = entity.FunctionCode;
            list1.Add(p4);

            SqlParameter p5 = new SqlParameter("@HOSTNAME", SqlDbType.NVarChar);
            p5.Value = entity.HostName;
            list1.Add(p5);

            SqlParameter p6 = new SqlParameter("@HOSTIP", SqlDbType.NVarChar);
            p6.Value = entity.HostIP;
            list1.Add(p6);

            SqlParameter p7 = new SqlParameter("@HOSTMAC", SqlDbType.NVarChar);
            p7.Value = entity.HostMAC;
            list1.Add(p7);

            SqlParameter p8 = new SqlParameter("@USERLOGINNAME", SqlDbType.NVarChar);
            p8.Value = entity.LoginName;
            list1.Add(p8);

            SqlParameter p9 = new SqlParameter("@LOGINFO", SqlDbType.NVarChar);
            p9.Value = entity.LogMessage;
            list1.Add(p9);

            SqlParameter p10 = new SqlParameter("@CONTEXT", SqlDbType.NVarChar);
            p10.Value = entity.Context;
            list1.Add(p10);

            // Ten parameters, in the order of the operation INSERT's placeholders, replace the
            // stored array.
            m_parameters = list1.ToArray();

            // Operation rows carry no level or error fields, and their time also comes from
            // getdate().
            return SQL_INSERT_OPERATIONLOG;
        }

        /// <summary>
        /// 获得性能日志的格式
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public string GetCapabilityLogFormat(CapabilityLogEntity entity)
        {
            // Capability rows add a data amount and the function's start and end times to the
            // common fields; values are again copied through untrimmed.
            ArrayList list1 = new ArrayList();

            SqlParameter p1 = new SqlParameter("@LOGTYPEID", SqlDbType.Int);
            p1.Value = entity.LogTypeId;
            list1.Add(p1);

            SqlParameter p2 = new SqlParameter("@APPLICATIONNAME", SqlDbType.NVarChar);
            p2.Value = entity.ApplicationName;
            list1.Add(p2);

            SqlParameter p3 = new SqlParameter("@MODULECODE", SqlDbType.NVarChar);
            p3.Value = entity.ModeCode;
            list1.Add(p3);

            SqlParameter p4 = new SqlParameter("@FUNCTIONCODE", SqlDbType.NVarChar);
            p4.Value = entity.FunctionCode;
            list1.Add(p4);

            SqlParameter p5 = new SqlParameter("@HOSTNAME", SqlDbType.NVarChar);
            p5.Value = entity.HostName;
            list1.Add(p5);

            SqlParameter p6 = new SqlParameter("@HOSTIP", SqlDbType.NVarChar);
            p6.Value = entity.HostIP;
            list1.Add(p6);

            SqlParameter p7 = new SqlParameter("@HOSTMAC", SqlDbType.NVarChar);
            p7.Value = entity.HostMAC;
            list1.Add(p7);

            SqlParameter p8 = new SqlParameter("@USERLOGINNAME", SqlDbType.NVarChar);
            p8.Value = entity.LoginName;
            list1.Add(p8);

            // DataMount fills DATAAMOUNT as an integer.
            SqlParameter p9 = new SqlParameter("@DATAAMOUNT", SqlDbType.Int);
            p9.Value = entity.DataMount;
            list1.Add(p9);

            SqlParameter p10 = new SqlParameter("@CONTEXT", SqlDbType.NVarChar);
            p10.Value = entity.Context;
            list1.Add(p10);

            // FUNCSTARTTIME and FUNCENDTIME come from the entity, while LOGDATETIME is the server
            // time of the insert, so the three values can differ.
            SqlParameter p11 = new SqlParameter("@FUNCSTARTTIME", SqlDbType.DateTime);
            p11.Value =entity.StartTime;
            list1.Add(p11);

            SqlParameter p12 = new SqlParameter("@FUNCENDTIME", SqlDbType.DateTime);
            p12.Value = entity.EndTime;
            list1.Add(p12);

            // This call stores twelve parameters, and the array always matches the statement
            // returned by the same call.
            m_parameters = list1.ToArray();

            return SQL_INSERT_CAPABILITYLOG;
        }


        /// <summary>
        /// Returns the parameters from the most recent Get*Format call; it is null until one of
        /// those methods has run, because m_parameters has no initializer.
        /// </summary>
        public object[] Parameters
        {
            get { return m_parameters; }
        }

        #endregion
    }
}
