/*
 * Writes one log entry by asking the entity to format itself through a DbFormat, which yields the
 * SQL text and collects its parameters, then runs that SQL on the chosen connection.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using GTA.ZENVOVEL.COMM.CommonClass.EnumClass;
using GTA.ZENVOVEL.COMM.EntityClass.Log;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace GTA.ZENVOVEL.DAL.DDataQueryDAL.Log
{
	public class LogWriteDAL
	{
        private string m_logConnection = ZenvovelSystemEnum.ZenvovelLog;

        /// <summary>
        /// The field's default connection is replaced by whatever name the caller passes.
        /// </summary>
        public LogWriteDAL(string logConnection)
        {
            m_logConnection = logConnection;
        }

		public bool Write(LogEntity entity)
		{
            IFormat formatter = new DbFormat();
            string sql = entity.Format(formatter);

            Database database = DatabaseFactory.CreateDatabase(m_logConnection);

            DbCommand comm = database.GetSqlStringCommand(sql);

            // Format must have run before this loop, since the parameters are collected while
            // formatting.
            foreach (SqlParameter param in ((DbFormat)formatter).Parameters)
            {
                database.AddInParameter(comm, param.ParameterName, param.DbType, param.Value);
            }

            // Returns true when at least one row was affected.
            return database.ExecuteNonQuery(comm) > 0;            
		}
	}
}
