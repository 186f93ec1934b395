/*
 * Reads a financial model's configuration and fetches data with SQL built from text arguments.
 * GetSelectedFLDSInfo loads the model's selected fields, with their table, field name, type and
 * optional mapped name, together with its stored condition strings into one typed FMDDataQueryDS.
 * GetDATA and GetDATAONEROW take a field list, table name and condition as text, fill fixed select
 * templates through GETSQL and return a plain DataSet. Every query here leaves out rows whose
 * UPDATESTATE is 2.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.COMM.EntityClass.FMDDataQueryDataSet;
using System.Data.Common;
using System.Data;
using GTA.ZENVOVEL.COMM.CommonClass.EnumClass;

namespace GTA.ZENVOVEL.DAL.DDataQueryDAL.FMDDataQuery
{
    /// <summary>
    /// 
    /// 功能:财经类模型数据查询DAL
    /// 
    /// </summary>
    public class FMDDataQueryDAL
    {
        /// <summary>
        /// The left join keeps model fields with no TRM_MODELMF_FMD row, giving a null MFLDNAME,
        /// while the inner joins drop any field whose field, table or data type row is missing.
        /// </summary>
        private string SQL_SELECTEDFLDSINFO_SELECT = @"SELECT TRM_MODELFLDS_FMD.MODELFLDSID,TRM_MODELFLDS_FMD.MID, TSM_TBS.TBNAME, TSM_FLDS.FLDNAME, 
                                                              TRM_MODELFLDS_FMD.TYPE, 
                                                              TCM_DATATYPE.TYPENAME, TRM_MODELMF_FMD.MFLDNAME
                                                        FROM TRM_MODELFLDS_FMD left JOIN
                                                              TRM_MODELMF_FMD ON TRM_MODELFLDS_FMD.MFLDSID = TRM_MODELMF_FMD.MFLDSID INNER JOIN
                                                              TSM_FLDS ON TRM_MODELFLDS_FMD.FLDID = TSM_FLDS.FLDID INNER JOIN
                                                              TSM_TBS ON TSM_FLDS.TBID = TSM_TBS.TBID INNER JOIN
                                                              TCM_DATATYPE ON 
                                                              TSM_FLDS.DATATYPEID = TCM_DATATYPE.DATATYPEID
                                                        WHERE (TRM_MODELFLDS_FMD.MID = @MID) AND 
                                                              (TRM_MODELFLDS_FMD.UPDATESTATE <> 2)";
        private string SQL_MODECONDITION_FMD_SELECT = @"SELECT CONDITION FROM TRM_MODECONDITION_FMD WHERE UPDATESTATE <> 2 AND MID=@MID";
        /// <summary>
        /// Placeholders are {0} for the column list, {1} for the table and {2} for the condition;
        /// "1=1" only keeps the AND chain valid.
        /// </summary>
        private string SQL_OPERQTIONCAP_SELECT = @"SELECT {0} FROM {1} 
                                                    where UPDATESTATE<>2 
                                                    AND 1=1 
                                                    AND {2}";
        /// <summary>
        /// Same as the template above, but TOP 1 limits it to the first row.
        /// </summary>
        private string SQL_OPERQTIONCAP_ONEROW_SELECT = @"SELECT top 1 {0} FROM {1} 
                                                    where UPDATESTATE<>2 
                                                    AND 1=1 
                                                    AND {2}";


      

        /// <summary>
        /// Runs two queries for one model id on the same Database instance, one after the other,
        /// and returns both results in a single typed DataSet.
        /// </summary>
        public FMDDataQueryDS GetSelectedFLDSInfo(int MID)
        {
            try
            {
              

                #region 获得选中属性列

                Database database = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelData);
                DbCommand dbCommand = database.GetSqlStringCommand(this.SQL_SELECTEDFLDSINFO_SELECT);
                database.AddInParameter(dbCommand, "MID", DbType.Int32, MID);

                FMDDataQueryDS fmdDataQueryDS = new FMDDataQueryDS();

                // The field list and the condition rows go into separate tables of the same
                // DataSet, both bound to the same MID.
                database.LoadDataSet(dbCommand, fmdDataQueryDS, fmdDataQueryDS.TSM_CSMARDATA_FMD.TableName);
                #endregion
                #region 获得模型条件


                DbCommand dbCommandForModeCondition = database.GetSqlStringCommand(this.SQL_MODECONDITION_FMD_SELECT);
                database.AddInParameter(dbCommandForModeCondition, "MID", DbType.Int32, MID);
                database.LoadDataSet(dbCommandForModeCondition, fmdDataQueryDS, fmdDataQueryDS.TRM_MODECONDITION_FMD.TableName); 
                #endregion

                return fmdDataQueryDS;
                
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        public DataSet GetDATA(string FLDCollection, string TBNAME, string Condition)
        {
            try
            {
                
                Database database = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelData);

                string SQLText = GETSQL(FLDCollection, TBNAME, Condition, SQL_OPERQTIONCAP_SELECT);
                
                DbCommand dbCommand = database.GetSqlStringCommand(SQLText);
                FMDDataQueryDS fmdDataQueryDS = new FMDDataQueryDS();

                return database.ExecuteDataSet(dbCommand);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }
        public DataSet GetDATAONEROW(string FLDCollection, string TBNAME, string Condition)
        {
            try
            {
                
                Database database = DatabaseFactory.CreateDatabase(ZenvovelSystemEnum.ZenvovelData);

                // Differs from GetDATA only in the template, so at most one row comes back.
                string SQLText = GETSQL(FLDCollection, TBNAME, Condition, SQL_OPERQTIONCAP_ONEROW_SELECT);
                DbCommand dbCommand = database.GetSqlStringCommand(SQLText);
                
                FMDDataQueryDS fmdDataQueryDS = new FMDDataQueryDS();
                return database.ExecuteDataSet(dbCommand);
                
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }
        /// <summary>
        /// Returns null if the template, table name or field list is null or empty, or if
        /// formatting throws, and an empty condition becomes "1=1"; e.g. ("A,B", "T", "") yields
        /// SELECT A,B FROM T where UPDATESTATE&lt;&gt;2 AND 1=1 AND 1=1, line breaks aside.
        /// </summary>
        private string GETSQL(string FLDCollection, string TBNAME, string Condition,string SQL)
        {
            try
            {
                string SQLText = null;
                if (!string.IsNullOrEmpty(SQL) && !string.IsNullOrEmpty(TBNAME) && !string.IsNullOrEmpty(FLDCollection))
                {
                    if (!string.IsNullOrEmpty(Condition))
                    {
                        // The condition is inserted as raw SQL text, so it must be a complete
                        // boolean expression over the target table's columns.
                        SQLText = string.Format(SQL, FLDCollection, TBNAME, Condition);
                    }
                    else
                    {
                        SQLText = string.Format(SQL, FLDCollection, TBNAME, "1=1");
                    }
                }
                return SQLText;
            }
            catch (Exception)
            {
                return null;
            }
       
        }

    }
}
