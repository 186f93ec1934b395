/*
 * Copies error, update and update-detail log rows into the log database and reads them back by
 * time window. Each insert method clones the caller's rows into a fresh LogDS, stamps the supplied
 * login name on every clone, binds one parameter per column to a fixed INSERT statement, and lets
 * UpdateDataSet run that statement once per row inside one transaction. Each select method binds a
 * begin and end time to a fixed SELECT and loads the result into the matching typed table of a new
 * LogDS. UpdateLogInfoSelect runs all three selects against one LogDS so a caller gets the three
 * tables for the same window together.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using GTA.ZENVOVEL.COMM.EntityClass.LogManageTypeDataSet;
using GTA.ZENVOVEL.COMM.CommonClass.EnumClass;

namespace GTA.ZENVOVEL.DAL.DDataQueryDAL.Log
{
	public class LogSynchronDAL
	{
        /// <summary>
        /// ERROR插入
        /// </summary>
        /// <param name="_LogDS"></param>
        /// <returns></returns>
		public Int32 ErrorLogInsert(LogDS _LogDS,string _LoginName)
		{
			Database database = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelGTALog);
			DbCommand dbCommand = database.GetSqlStringCommand(SQL_TSM_LOG_ERROR_INSERT);

			if(null == _LogDS || null == _LogDS.TSM_LOG_UPDATE)
			{
				return -1;
			}
            // The rows are cloned into a new dataset rather than sent as they are, because
            // UpdateDataSet only runs the insert command for rows in the Added state; rows read
            // back through LoadDataSet are Unchanged and would be skipped. Cloning also lets
            // LOGINNAME be overwritten without altering the caller's rows.
            LogDS dataParas = new LogDS();
            // A null or empty source table leaves dataParas empty, so UpdateDataSet finds no added
            // rows, runs no insert and the method returns 0.
            if (null != _LogDS.TSM_LOG_ERROR && _LogDS.TSM_LOG_ERROR.Rows.Count > 0)
            {
                LogDS.TSM_LOG_ERRORRow row = _LogDS.TSM_LOG_ERROR.NewTSM_LOG_ERRORRow();
                foreach (LogDS.TSM_LOG_ERRORRow dataRow in _LogDS.TSM_LOG_ERROR.Rows)
                {
                    row = dataParas.TSM_LOG_ERROR.NewTSM_LOG_ERRORRow();
                    // ItemArray copies the values by column position, which works because source
                    // and target are both LogDS tables with the same column layout.
                    row.ItemArray = dataRow.ItemArray;
                    // Any LOGINNAME already on the source row is replaced, so every inserted row
                    // carries _LoginName.
                    row.LOGINNAME = _LoginName;
                    dataParas.TSM_LOG_ERROR.AddTSM_LOG_ERRORRow(row);
                }
            }
			// Each parameter takes its name from a column and reads that column's current value
			// from the row being inserted. The names must match the @ placeholders in
			// SQL_TSM_LOG_ERROR_INSERT, and the sixteen parameters here cover its sixteen columns.
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_ERROR.ERRORLOGIDColumn.ColumnName,DbType.Int32,_LogDS.TSM_LOG_ERROR.ERRORLOGIDColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_ERROR.LOGTYPEIDColumn.ColumnName,DbType.Int32,_LogDS.TSM_LOG_ERROR.LOGTYPEIDColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_ERROR.LOGLEVELIDColumn.ColumnName,DbType.Int32,_LogDS.TSM_LOG_ERROR.LOGLEVELIDColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_ERROR.APPLICATIONNAMEColumn.ColumnName,DbType.String,_LogDS.TSM_LOG_ERROR.APPLICATIONNAMEColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_ERROR.MODULECODEColumn.ColumnName,DbType.String,_LogDS.TSM_LOG_ERROR.MODULECODEColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_ERROR.FUNCTIONCODEColumn.ColumnName,DbType.String,_LogDS.TSM_LOG_ERROR.FUNCTIONCODEColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_ERROR.HOSTNAMEColumn.ColumnName,DbType.String,_LogDS.TSM_LOG_ERROR.HOSTNAMEColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_ERROR.HOSTIPColumn.ColumnName,DbType.String,_LogDS.TSM_LOG_ERROR.HOSTIPColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_ERROR.HOSTMACColumn.ColumnName,DbType.String,_LogDS.TSM_LOG_ERROR.HOSTMACColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_ERROR.USERLOGINNAMEColumn.ColumnName,DbType.String,_LogDS.TSM_LOG_ERROR.USERLOGINNAMEColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_ERROR.ERRORINFOColumn.ColumnName,DbType.String,_LogDS.TSM_LOG_ERROR.ERRORINFOColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_ERROR.ERRORCODEColumn.ColumnName,DbType.String,_LogDS.TSM_LOG_ERROR.ERRORCODEColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_ERROR.LOGINFOColumn.ColumnName,DbType.String,_LogDS.TSM_LOG_ERROR.LOGINFOColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_ERROR.CONTEXTColumn.ColumnName,DbType.String,_LogDS.TSM_LOG_ERROR.CONTEXTColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_ERROR.LOGDATETIMEColumn.ColumnName,DbType.DateTime,_LogDS.TSM_LOG_ERROR.LOGDATETIMEColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_ERROR.LOGINNAMEColumn.ColumnName,DbType.String,_LogDS.TSM_LOG_ERROR.LOGINNAMEColumn.ColumnName,DataRowVersion.Current);
            // Transactional behaviour wraps all inserts in one transaction, so one failing row
            // rolls back the rest. The result is the number of rows affected; three cloned rows
            // that each insert once give 3.
            Int32 ireturn = database.UpdateDataSet(dataParas, ((DataTable)dataParas.TSM_LOG_ERROR).TableName, dbCommand, null, null, UpdateBehavior.Transactional);
			return ireturn;
		}

        /// <summary>
        /// UpdateInsert
        /// </summary>
        /// <param name="_LogDS"></param>
        /// <returns></returns>
		public Int32 UpdateLogInsert(LogDS _LogDS, string _LoginName)
		{
			Database database = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelGTALog);
			DbCommand dbCommand = database.GetSqlStringCommand(SQL_TSM_LOG_UPDATE_INSERT);

			// Without a dataset or update table there is nothing to bind, so -1 is returned
			// without touching the database; -1 is kept apart from 0, which means that no rows
			// were inserted.
			if(null == _LogDS || null == _LogDS.TSM_LOG_UPDATE)
			{
				return -1;
			}
            // The rows are cloned into fresh Added rows, stamped with _LoginName and inserted in
            // one transaction, as in ErrorLogInsert.
            LogDS dataParas = new LogDS();
            if (null != _LogDS.TSM_LOG_UPDATE && _LogDS.TSM_LOG_UPDATE.Rows.Count > 0)
            {
                LogDS.TSM_LOG_UPDATERow row = dataParas.TSM_LOG_UPDATE.NewTSM_LOG_UPDATERow();
                foreach (LogDS.TSM_LOG_UPDATERow dataRow in _LogDS.TSM_LOG_UPDATE.Rows)
                {
                    row = dataParas.TSM_LOG_UPDATE.NewTSM_LOG_UPDATERow();

                    row.ItemArray = dataRow.ItemArray;
                    row.LOGINNAME = _LoginName;
                    dataParas.TSM_LOG_UPDATE.Rows.Add(row);
                }
            }
			// The fourteen parameters match the fourteen placeholders of SQL_TSM_LOG_UPDATE_INSERT
			// by column name, including the LOGINNAME stamped on each clone.
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_UPDATE.UPDATEIDColumn.ColumnName,DbType.Int32,_LogDS.TSM_LOG_UPDATE.UPDATEIDColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_UPDATE.APPLICATIONNAMEColumn.ColumnName,DbType.String,_LogDS.TSM_LOG_UPDATE.APPLICATIONNAMEColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_UPDATE.MODULECODEColumn.ColumnName,DbType.String,_LogDS.TSM_LOG_UPDATE.MODULECODEColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_UPDATE.FUNCTIONCODEColumn.ColumnName,DbType.String,_LogDS.TSM_LOG_UPDATE.FUNCTIONCODEColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_UPDATE.HOSTNAMEColumn.ColumnName,DbType.String,_LogDS.TSM_LOG_UPDATE.HOSTNAMEColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_UPDATE.HOSTIPColumn.ColumnName,DbType.String,_LogDS.TSM_LOG_UPDATE.HOSTIPColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_UPDATE.HOSTMACColumn.ColumnName,DbType.String,_LogDS.TSM_LOG_UPDATE.HOSTMACColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_UPDATE.USERLOGINNAMEColumn.ColumnName,DbType.String,_LogDS.TSM_LOG_UPDATE.USERLOGINNAMEColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_UPDATE.LOGDATETIMEColumn.ColumnName,DbType.DateTime,_LogDS.TSM_LOG_UPDATE.LOGDATETIMEColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_UPDATE.NEWVERSIONColumn.ColumnName,DbType.String,_LogDS.TSM_LOG_UPDATE.NEWVERSIONColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_UPDATE.OLDVERSIONColumn.ColumnName,DbType.String,_LogDS.TSM_LOG_UPDATE.OLDVERSIONColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_UPDATE.UPDATEMODEIDColumn.ColumnName,DbType.Int32,_LogDS.TSM_LOG_UPDATE.UPDATEMODEIDColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_UPDATE.UPDATETYPEIDColumn.ColumnName,DbType.Int32,_LogDS.TSM_LOG_UPDATE.UPDATETYPEIDColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_UPDATE.LOGINNAMEColumn.ColumnName,DbType.String,_LogDS.TSM_LOG_UPDATE.LOGINNAMEColumn.ColumnName,DataRowVersion.Current);
            // Returns the count of inserted update rows, or 0 when the source table held none.
            Int32 ireturn = database.UpdateDataSet(dataParas, ((DataTable)dataParas.TSM_LOG_UPDATE).TableName, dbCommand, null, null, UpdateBehavior.Transactional);
            return ireturn;
		}

        /// <summary>
        /// UpdateDetailInsert
        /// </summary>
        /// <param name="_LogDS"></param>
        /// <returns></returns>
		public Int32 UpdateDetailLogInsert(LogDS _LogDS, string _LoginName)
		{
			Database database = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelGTALog);
			DbCommand dbCommand = database.GetSqlStringCommand(SQL_TSM_LOG_UPDATEDETAIL_INSERT);

			if(null == _LogDS || null == _LogDS.TSM_LOG_UPDATE)
			{
				return -1;
			}
            // Detail rows are cloned and stamped the same way, so the insert fires for each one
            // and carries _LoginName.
            LogDS dataParas = new LogDS();
            if (null != _LogDS.TSM_LOG_UPDATEDETAIL && _LogDS.TSM_LOG_UPDATEDETAIL.Rows.Count > 0)
            {
                LogDS.TSM_LOG_UPDATEDETAILRow row = dataParas.TSM_LOG_UPDATEDETAIL.NewTSM_LOG_UPDATEDETAILRow();
                foreach (LogDS.TSM_LOG_UPDATEDETAILRow dataRow in _LogDS.TSM_LOG_UPDATEDETAIL.Rows)
                {
                    row = dataParas.TSM_LOG_UPDATEDETAIL.NewTSM_LOG_UPDATEDETAILRow();

                    row.ItemArray = dataRow.ItemArray;
                    row.LOGINNAME = _LoginName;
                    dataParas.TSM_LOG_UPDATEDETAIL.AddTSM_LOG_UPDATEDETAILRow(row);
                }
            }

			// Nine parameters, one per column of SQL_TSM_LOG_UPDATEDETAIL_INSERT; UPDATEID is
			// bound from the row so each detail keeps its link to an update record.
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_UPDATEDETAIL.UPDATEDETAILIDColumn.ColumnName,DbType.Int32,_LogDS.TSM_LOG_UPDATEDETAIL.UPDATEDETAILIDColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_UPDATEDETAIL.UPDATETXTColumn.ColumnName,DbType.String,_LogDS.TSM_LOG_UPDATEDETAIL.UPDATETXTColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_UPDATEDETAIL.UPDATEDESCRIBEColumn.ColumnName,DbType.String,_LogDS.TSM_LOG_UPDATEDETAIL.UPDATEDESCRIBEColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_UPDATEDETAIL.UPDATESTARTTIMEColumn.ColumnName,DbType.DateTime,_LogDS.TSM_LOG_UPDATEDETAIL.UPDATESTARTTIMEColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_UPDATEDETAIL.UPDATEENDTIMEColumn.ColumnName,DbType.DateTime,_LogDS.TSM_LOG_UPDATEDETAIL.UPDATEENDTIMEColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_UPDATEDETAIL.UPDATERESULTColumn.ColumnName,DbType.String,_LogDS.TSM_LOG_UPDATEDETAIL.UPDATERESULTColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_UPDATEDETAIL.FAILDETAILTEXTColumn.ColumnName,DbType.String,_LogDS.TSM_LOG_UPDATEDETAIL.FAILDETAILTEXTColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_UPDATEDETAIL.UPDATEIDColumn.ColumnName,DbType.Int32,_LogDS.TSM_LOG_UPDATEDETAIL.UPDATEIDColumn.ColumnName,DataRowVersion.Current);
			database.AddInParameter(dbCommand,_LogDS.TSM_LOG_UPDATEDETAIL.LOGINNAMEColumn.ColumnName,DbType.String,_LogDS.TSM_LOG_UPDATEDETAIL.LOGINNAMEColumn.ColumnName,DataRowVersion.Current);
            // All detail inserts share one transaction and the method returns how many rows were
            // written.
            Int32 ireturn = database.UpdateDataSet(dataParas, ((DataTable)dataParas.TSM_LOG_UPDATEDETAIL).TableName, dbCommand, null, null, UpdateBehavior.Transactional);
			return ireturn;
		}

        /// <summary>
        /// ErrorInfoSelect
        /// </summary>
        /// <param name="_BeginTime"></param>
        /// <param name="_EndTime"></param>
        /// <returns></returns>
        public LogDS ErrorInfoSelect(DateTime _BeginTime, DateTime _EndTime)
        {
            // The readers open the ZenvovelLog connection, while the insert methods write through
            // ZenvovelGTALog.
            Database database = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelLog);
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_TSM_LOG_ERROR_SELECT_DATE);

            // BETWEEN includes both ends, so with 10:00 and 11:00 a row logged at exactly 11:00 is
            // returned.
            database.AddInParameter(dbCommand, "BEGINDATETIME", DbType.DateTime, _BeginTime);
            database.AddInParameter(dbCommand, "ENDDATETIME", DbType.DateTime, _EndTime);
            LogDS dataParas = new LogDS();
            // Only the TSM_LOG_ERROR table of the new dataset is filled; the query does not select
            // LOGINNAME, so that column gets no value from the database.
            database.LoadDataSet(dbCommand, dataParas, ((DataTable)dataParas.TSM_LOG_ERROR).TableName);
            return dataParas;
        }

        /// <summary>
        /// UpdateInfoSelect
        /// </summary>
        /// <param name="_BeginTime"></param>
        /// <param name="_EndTime"></param>
        /// <returns></returns>
        public LogDS UpdateInfoSelect(DateTime _BeginTime, DateTime _EndTime)
        {
            Database database = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelLog);
            // The update query has no row cap, so a wide window returns every matching update
            // record.
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_TSM_LOG_UPDATE_SELECT);

            database.AddInParameter(dbCommand, "BEGINDATETIME", DbType.DateTime, _BeginTime);
            database.AddInParameter(dbCommand, "ENDDATETIME", DbType.DateTime, _EndTime);
            LogDS dataParas = new LogDS();
            // Fills only the TSM_LOG_UPDATE table of the returned dataset.
            database.LoadDataSet(dbCommand, dataParas, ((DataTable)dataParas.TSM_LOG_UPDATE).TableName);
            return dataParas;
        }

        /// <summary>
        /// UpdateDetailInfoSelect
        /// </summary>
        /// <param name="_BeginTime"></param>
        /// <param name="_EndTime"></param>
        /// <returns></returns>
        public LogDS UpdateDetailInfoSelect(DateTime _BeginTime, DateTime _EndTime)
        {
            Database database = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelLog);
            // The detail query filters on the parent update's LOGDATETIME, not on the detail's own
            // start or end times.
            DbCommand dbCommand = database.GetSqlStringCommand(SQL_TSM_LOG_UPDATEDETAIL_SELECT);

            database.AddInParameter(dbCommand, "BEGINDATETIME", DbType.DateTime, _BeginTime);
            database.AddInParameter(dbCommand, "ENDDATETIME", DbType.DateTime, _EndTime);
            LogDS dataParas = new LogDS();
            // Fills only the TSM_LOG_UPDATEDETAIL table of the returned dataset.
            database.LoadDataSet(dbCommand, dataParas, ((DataTable)dataParas.TSM_LOG_UPDATEDETAIL).TableName);
            return dataParas;
        }
        /// <summary>
        /// UpdateLogInfoSelect
        /// </summary>
        /// <param name="_BeginTime"></param>
        /// <param name="_EndTime"></param>
        /// <returns></returns>
        public LogDS UpdateLogInfoSelect(DateTime _BeginTime, DateTime _EndTime)
        {
            // Builds one command per table from the same connection and binds the same window to
            // each, so the three tables describe one period.
            Database database = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelLog);
            DbCommand UpdateDetailDB = database.GetSqlStringCommand(SQL_TSM_LOG_UPDATEDETAIL_SELECT);
            DbCommand ErrorDB = database.GetSqlStringCommand(SQL_TSM_LOG_ERROR_SELECT_DATE);
            DbCommand UpdateDB = database.GetSqlStringCommand(SQL_TSM_LOG_UPDATE_SELECT);

            database.AddInParameter(UpdateDetailDB, "BEGINDATETIME", DbType.DateTime, _BeginTime);
            database.AddInParameter(UpdateDetailDB, "ENDDATETIME", DbType.DateTime, _EndTime);
            database.AddInParameter(ErrorDB, "BEGINDATETIME", DbType.DateTime, _BeginTime);
            database.AddInParameter(ErrorDB, "ENDDATETIME", DbType.DateTime, _EndTime);
            database.AddInParameter(UpdateDB, "BEGINDATETIME", DbType.DateTime, _BeginTime);
            database.AddInParameter(UpdateDB, "ENDDATETIME", DbType.DateTime, _EndTime);
            LogDS dataParas = new LogDS();
            // Each load targets its own table of the shared dataset. Because the detail query uses
            // the same time filter on TSM_LOG_UPDATE as the update query, every detail row
            // returned belongs to an update row returned by the previous load.
            database.LoadDataSet(ErrorDB, dataParas, ((DataTable)dataParas.TSM_LOG_ERROR).TableName);
            database.LoadDataSet(UpdateDB, dataParas, ((DataTable)dataParas.TSM_LOG_UPDATE).TableName);
            database.LoadDataSet(UpdateDetailDB, dataParas, ((DataTable)dataParas.TSM_LOG_UPDATEDETAIL).TableName);

            return dataParas;
        }
		/// <summary>
		/// Inserts one error row with sixteen columns, ERRORLOGID included, so the id comes from
		/// the cloned row rather than from the database.
		/// </summary>
		private string SQL_TSM_LOG_ERROR_INSERT = @"INSERT INTO [TSM_LOG_ERROR]([ERRORLOGID], [LOGTYPEID], [LOGLEVELID], [APPLICATIONNAME], 
                                                            [MODULECODE], [FUNCTIONCODE], [HOSTNAME], [HOSTIP], [HOSTMAC], [USERLOGINNAME], 
                                                            [ERRORINFO], [ERRORCODE], [LOGINFO], [CONTEXT], [LOGDATETIME],LOGINNAME)
                                                    VALUES(@ERRORLOGID, @LOGTYPEID, @LOGLEVELID, @APPLICATIONNAME, @MODULECODE, 
                                                            @FUNCTIONCODE, @HOSTNAME, @HOSTIP, @HOSTMAC, @USERLOGINNAME, @ERRORINFO, 
                                                                @ERRORCODE, @LOGINFO, @CONTEXT, @LOGDATETIME,@LOGINNAME)";
        /// <summary>
        /// Returns at most 2000 error rows, newest first, so when more than 2000 rows fall inside
        /// the window the oldest ones are left out.
        /// </summary>
        private string SQL_TSM_LOG_ERROR_SELECT_DATE = @"SELECT top 2000 [ERRORLOGID], [LOGTYPEID], [LOGLEVELID], [APPLICATIONNAME], 
                                                            [MODULECODE], [FUNCTIONCODE], [HOSTNAME], [HOSTIP], [HOSTMAC], [USERLOGINNAME], 
                                                            [ERRORINFO], [ERRORCODE], [LOGINFO], [CONTEXT], [LOGDATETIME] FROM TSM_LOG_ERROR
                                                        WHERE LOGDATETIME BETWEEN @BEGINDATETIME AND @ENDDATETIME ORDER BY LOGDATETIME DESC";
		/// <summary>
		/// Inserts one update row with fourteen columns, taking UPDATEID from the cloned row.
		/// </summary>
		private string SQL_TSM_LOG_UPDATE_INSERT = @"INSERT INTO [TSM_LOG_UPDATE]([UPDATEID], [APPLICATIONNAME], [MODULECODE], [FUNCTIONCODE], 
                                                            [HOSTNAME], [HOSTIP], [HOSTMAC], [USERLOGINNAME], [LOGDATETIME], [NEWVERSION], 
                                                            [OLDVERSION], [UPDATEMODEID], [UPDATETYPEID],LOGINNAME)
                                                    VALUES(@UPDATEID, @APPLICATIONNAME, @MODULECODE, @FUNCTIONCODE, @HOSTNAME, @HOSTIP, @HOSTMAC, 
                                                            @USERLOGINNAME, @LOGDATETIME, @NEWVERSION, @OLDVERSION, @UPDATEMODEID, @UPDATETYPEID,@LOGINNAME)";        
		/// <summary>
		/// Reads update rows in the window with no limit and no ordering, and leaves out LOGINNAME.
		/// </summary>
		private string SQL_TSM_LOG_UPDATE_SELECT = @"SELECT [UPDATEID], [APPLICATIONNAME], [MODULECODE], [FUNCTIONCODE], [HOSTNAME], [HOSTIP], 
                                                            [HOSTMAC], [USERLOGINNAME], [LOGDATETIME], [NEWVERSION], [OLDVERSION], [UPDATEMODEID], 
                                                            [UPDATETYPEID] FROM [TSM_LOG_UPDATE] WHERE LOGDATETIME BETWEEN @BEGINDATETIME AND @ENDDATETIME"; 
        /// <summary>
        /// Joins each detail to its update record by UPDATEID so the time window can be applied
        /// through the update's LOGDATETIME.
        /// </summary>
        private string SQL_TSM_LOG_UPDATEDETAIL_SELECT = @"SELECT TSM_LOG_UPDATEDETAIL.[UPDATEDETAILID], TSM_LOG_UPDATEDETAIL.[UPDATETXT], TSM_LOG_UPDATEDETAIL.[UPDATEDESCRIBE], TSM_LOG_UPDATEDETAIL.[UPDATESTARTTIME], TSM_LOG_UPDATEDETAIL.[UPDATEENDTIME],
                                                            TSM_LOG_UPDATEDETAIL.[UPDATERESULT], TSM_LOG_UPDATEDETAIL.[FAILDETAILTEXT], TSM_LOG_UPDATEDETAIL.[UPDATEID] FROM [TSM_LOG_UPDATEDETAIL],TSM_LOG_UPDATE 
                                                                        WHERE TSM_LOG_UPDATE.UPDATEID = TSM_LOG_UPDATEDETAIL.UPDATEID and TSM_LOG_UPDATE.LOGDATETIME BETWEEN @BEGINDATETIME AND @ENDDATETIME";
		/// <summary>
		/// Inserts one detail row with nine columns, including the UPDATEID link and the stamped
		/// LOGINNAME.
		/// </summary>
		private string SQL_TSM_LOG_UPDATEDETAIL_INSERT = @"INSERT INTO [TSM_LOG_UPDATEDETAIL]([UPDATEDETAILID], [UPDATETXT], [UPDATEDESCRIBE], [UPDATESTARTTIME], 
                                                                 [UPDATEENDTIME], [UPDATERESULT], [FAILDETAILTEXT], [UPDATEID], [LOGINNAME])
                                                    VALUES(@UPDATEDETAILID, @UPDATETXT, @UPDATEDESCRIBE, @UPDATESTARTTIME, @UPDATEENDTIME, 
                                                                 @UPDATERESULT, @FAILDETAILTEXT, @UPDATEID, @LOGINNAME)";
	
}
}
