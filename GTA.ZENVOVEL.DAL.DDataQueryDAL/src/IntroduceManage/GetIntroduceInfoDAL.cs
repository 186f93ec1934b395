/*
 * Looks up the help PDFs attached to a database record and then fetches one PDF's content, both
 * through the ZenvovelData connection from Enterprise Library. GetTSM_DBHELPPDF joins the record,
 * its multilingual title, the help PDF and the language type, so each row pairs a PDF with a title
 * in that PDF's own language. GetPDF_CONTENT then takes a HELPID from those rows and returns only
 * that PDF's CONTENT column. Both queries skip help rows whose UPDATESTATE is 2, so a PDF left out
 * of the listing cannot be fetched by its id either.
 */
using System;
using System.Data;
using System.Data.Common;
using GTA.ZENVOVEL.COMM.EntityClass;
using GTA.ZENVOVEL.COMM.CommonClass;
using EnumClass = GTA.ZENVOVEL.COMM.CommonClass.EnumClass;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace GTA.ZENVOVEL.DAL.DDataQueryDAL.IntroduceManage
{
    /// <summary>
    /// 根据记录号获取产品说明
    /// </summary>
    public class GetIntroduceInfoDAL
    {
        /// <summary>
        /// 根据记录号获取产品说明
        /// </summary>
        /// <param name="Temp_DBID">记录号</param>
        /// <returns>ds for output</returns>
        public DataSet GetTSM_DBHELPPDF(int Temp_DBID)
        {
            //Step 1: Get a Format of Database class for Tranaction.
            Database db = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData);

            //Step 2: Get a DbCommand.
            DbCommand dbCommand = db.GetSqlStringCommand(SQL_INTRODUCE_SELECT);
            // The record number is bound as a parameter that the query reads as @DBID, so it never
            // becomes part of the SQL text.
            db.AddInParameter(dbCommand, "DBID", DbType.Int32, Temp_DBID);
            // The DataSet holds one table with one row per matching help PDF; it is empty when the
            // record has no PDF or no title in the PDF's language.
            return db.ExecuteDataSet(dbCommand);

        }

        /// <summary>
        /// 根据记录号获取产品说明
        /// </summary>
        /// <param name="PDFID">PDFID</param>
        /// <returns>ds for output</returns>
        public DataSet GetPDF_CONTENT(int PDFID)
        {
            //Step 1: Get a Format of Database class for Tranaction.
            Database db = DatabaseFactory.CreateDatabase(EnumClass.ZenvovelSystemEnum.ZenvovelData);

            //Step 2: Get a DbCommand.
            DbCommand dbCommand = db.GetSqlStringCommand(SQL_INTRODUCE_CONTENT_SELECT);
            // PDFID is matched against HELPID, so callers pass a HELPID taken from
            // GetTSM_DBHELPPDF's results.
            db.AddInParameter(dbCommand, "HELPID", DbType.Int32, PDFID);
            // The result has the single CONTENT column, with no rows when the id is unknown or the
            // row's UPDATESTATE is 2.
            return db.ExecuteDataSet(dbCommand);
        }     

        //SQL 语句
        private string SQL_INTRODUCE_SELECT = @"SELECT [TSM_DBS].[DBID],[TSM_DBS].[MLANGID], [TRM_UIMULLANG].[TITLE] AS DBNAME, [TRM_UIMULLANG].[LANGTYPEID],
                                                       [TSM_DBHELPPDF].[HELPID],[TSM_DBHELPPDF].[TITLE], [TCM_UILANGTYPE].[DESCRIPTION] AS UMLANGDESCRIPTION 
                                                FROM   [TSM_DBS],[TSM_DBHELPPDF],[TRM_UIMULLANG],[TCM_UILANGTYPE]
                                                WHERE  ([TSM_DBS].[DBID] = [TSM_DBHELPPDF].[DBID] 
                                                AND    [TRM_UIMULLANG].[MLANGID] = [TSM_DBS].[MLANGID] 
                                                AND    [TRM_UIMULLANG].[LANGTYPEID] = [TSM_DBHELPPDF].[LANGTYPEID] 
                                                AND    [TRM_UIMULLANG].[LANGTYPEID] = [TCM_UILANGTYPE].[LANGTYPEID])
                                                AND    [TSM_DBS].[DBID] = @DBID
                                                AND    [TSM_DBHELPPDF].UPDATESTATE <> 2";

        private string SQL_INTRODUCE_CONTENT_SELECT = @"SELECT [TSM_DBHELPPDF].[CONTENT]
                                                  FROM [TSM_DBHELPPDF]
                                                 WHERE [TSM_DBHELPPDF].[HELPID] = @HELPID
                                                   AND [TSM_DBHELPPDF].UPDATESTATE <> 2  ";
    }
}
