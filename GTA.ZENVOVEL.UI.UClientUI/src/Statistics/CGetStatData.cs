/*
 * Holds a statistics result table and the metadata describing its fields, and cleans the table
 * whenever it is assigned. Assigning StatDataTable replaces every cell whose text matches an entry
 * in a shared "non-value" list with DBNull, and converts cells of DECIMAL-typed fields to decimal.
 * The list is read from an XML file in the application folder into a static table when an instance
 * is constructed while that table is still null, so a failed load is retried by the next instance.
 * StatFldsInfo must be set before StatDataTable, because the filtering reads the metadata at the
 * moment of assignment. The static GetSelectIndexDt overloads build empty columns from the same
 * metadata.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.COMM.EntityClass;
using GTA.ZENVOVEL.COMM.EntityClass.Client;
using System.Web;
using System.CodeDom.Compiler;
using System.Security;
using GTA.ZENVOVEL.SERVICE.RalleMex;

namespace GTA.ZENVOVEL.UI.UClientUI.Statistics
{
    public class CGetStatData
    {
        DataTable m_StatDataTable = new DataTable();
        DsStatData.TSM_STATFLDSINFODataTable m_StatFldsInfo = new DsStatData.TSM_STATFLDSINFODataTable();
        /// <summary>
        /// A file name only; GetNonValue combines it with the application path.
        /// </summary>
        static string NonValue = "a_NonValue.xml";
        /// <summary>
        /// Static, so it is loaded at most once per process and shared by all instances; it stays
        /// null while loading fails.
        /// </summary>
        static DataTable m_NonValueDt = null;

        public CGetStatData()
        {
            if (m_NonValueDt == null)
            {
                // A missing or invalid file throws here and the exception is swallowed, so
                // construction still succeeds; filtering then does nothing until some later
                // instance loads the file.
                try
                {
                    GetNonValue();
                }
                catch
                { }
            }
        }

        public DataTable StatDataTable
        {
            get { return m_StatDataTable; }
            // The filter changes the assigned table in place. If it throws partway through, the
            // exception is swallowed and the same table is kept with only the rows processed so
            // far cleaned.
            set
            {
                m_StatDataTable = value;
                try
                {
                    m_StatDataTable = GetFilterData(m_StatDataTable);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Read by GetFilterData during assignment of StatDataTable, and changed by it when a
        /// decimal conversion fails.
        /// </summary>
        public DsStatData.TSM_STATFLDSINFODataTable StatFldsInfo
        {
            get { return m_StatFldsInfo; }
            set { m_StatFldsInfo = value; }
        }

        #region "数据值的转换处理"

        /// <summary>
        /// 处理将空值，转成DBNull
        /// </summary>
        private DataTable GetFilterData(DataTable _dt)
        {
            // A null or empty table is returned unchanged.
            if (_dt != null && _dt.Rows != null && _dt.Rows.Count > 0)
            {
                int i = 0;
                foreach (DataRow dr in _dt.Rows)
                {
                    foreach (DataColumn dataCol in _dt.Columns)
                    {
                        if (m_NonValueDt != null)
                        {
                            foreach (DataRow NonValuedr in m_NonValueDt.Rows)
                            {
                                // Compares cell text with each entry by string. If the list holds
                                // "-9999" and a cell holds -9999, the cell text is "-9999", so the
                                // cell becomes DBNull and the scan of entries stops.
                                if (NonValuedr["NonValue"].ToString().CompareTo(dr[dataCol.ColumnName].ToString()) == 0)
                                {
                                    dr[dataCol] = System.DBNull.Value;
                                    break;
                                }
                                // This metadata scan is nested inside the entry loop, so it runs
                                // again for each entry that did not match. A decimal cell is
                                // converted once per such entry, and with an empty non-value table
                                // it never runs.
                                foreach (DsStatData.TSM_STATFLDSINFORow row in ((DataTable)m_StatFldsInfo).Rows)
                                {
                                    // Metadata is matched to columns by name, ignoring case.
                                    if (dataCol.ColumnName.ToUpper() == row.COLNAME.ToUpper())
                                    {
                                        // A column without DATATYPE, or with a type other than
                                        // DECIMAL, is left as it is.
                                        if (row.IsDATATYPENull() || row.DATATYPE != FIELDDATATYPENAMEENUM.DECIMALENUM)
                                        {

                                            break;
                                        }
                                        else
                                        {
                                            try
                                            {
                                                if (dr[dataCol] == null)
                                                {
                                                    dr[dataCol] = DBNull.Value;
                                                }
                                                else if (dr[dataCol] != DBNull.Value)
                                                {
                                                    // Convert.ToDecimal parses string cells using the
                                                    // current culture.
                                                    dr[dataCol] = Convert.ToDecimal(dr[dataCol]);
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                // A failed conversion rewrites the shared metadata
                                                // row to NVARCHAR. Later rows then skip conversion
                                                // for this column, and GetSelectIndexDt will map it
                                                // to a string column.
                                                row.DATATYPE = FIELDDATATYPENAMEENUM.NVARCHARENUM;

                                            }
                                            break;

                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // With no non-value table the method returns at the first cell, so no
                            // decimal conversion takes place either.
                            return _dt;

                        }
                    }
                    i++;
                }
              
            }
            return _dt;
        }

       /// <summary>
       /// ReadXml throws if the file is missing or malformed. The first table it reads must have a
       /// "NonValue" column, because GetFilterData reads that column by name.
       /// </summary>
       private static void GetNonValue()
        {
            DataSet ds = new DataSet();
            String path = Path.Combine(UtilityClass.GetApplicationPath(0), NonValue);

            ds.ReadXml(path);
            if (ds != null && ds.Tables != null && ds.Tables.Count > 0)
            {
                m_NonValueDt = ds.Tables[0];
            }
        }
        #endregion

        /// <summary>
        /// Returns a table with no rows and one column per metadata row, in metadata order. Types
        /// other than the three handled here keep the DataColumn default, which is string, and a
        /// repeated COLNAME makes Columns.Add throw.
        /// </summary>
        public static DataTable GetSelectIndexDt(DsStatData.TSM_STATFLDSINFODataTable _SrcFldsTb)
        {
            DataTable MyDataTable = new DataTable();
            DataColumn myDataColumn = new DataColumn();
            foreach (DsStatData.TSM_STATFLDSINFORow MySrcFldsInfoRow in ((DataTable)_SrcFldsTb).Rows)
            {
                myDataColumn = new DataColumn();
                myDataColumn.ColumnName = MySrcFldsInfoRow.COLNAME;
                myDataColumn.Caption = MySrcFldsInfoRow.TITLE;
                if (!MySrcFldsInfoRow.IsDATATYPENull() && MySrcFldsInfoRow.DATATYPE != null &&
                     MySrcFldsInfoRow.DATATYPE != String.Empty)
                {
                    // Date-time fields become string columns, not DateTime columns.
                    if (MySrcFldsInfoRow.DATATYPE.ToUpper() == FIELDDATATYPENAMEENUM.DATETIMEENUM.ToUpper())
                    {
                        myDataColumn.DataType = System.Type.GetType("System.String");

                    }
                    else if (MySrcFldsInfoRow.DATATYPE.ToUpper() == FIELDDATATYPENAMEENUM.NVARCHARENUM.ToUpper())
                    {
                        myDataColumn.DataType = System.Type.GetType("System.String");
                    }
                    else if (MySrcFldsInfoRow.DATATYPE.ToUpper() == FIELDDATATYPENAMEENUM.DECIMALENUM.ToUpper())
                    {
                        myDataColumn.DataType = System.Type.GetType("System.Decimal");
                    }
                }
                MyDataTable.Columns.Add(myDataColumn);
            }

            return MyDataTable;
        }

        /// <summary>
        /// Uses the same type mapping as the table overload for a single metadata row; the returned
        /// column is not attached to any table.
        /// </summary>
        public static DataColumn GetSelectIndexDt(DsStatData.TSM_STATFLDSINFORow _Srow)
        {
            DataColumn myDataColumn = new DataColumn();
            myDataColumn.ColumnName = _Srow.COLNAME;
            myDataColumn.Caption = _Srow.TITLE;
            if (!_Srow.IsDATATYPENull() && _Srow.DATATYPE != null &&
                 _Srow.DATATYPE != String.Empty)
            {
                if (_Srow.DATATYPE.ToUpper() == FIELDDATATYPENAMEENUM.DATETIMEENUM.ToUpper())
                {
                    myDataColumn.DataType = System.Type.GetType("System.String");

                }
                else if (_Srow.DATATYPE.ToUpper() == FIELDDATATYPENAMEENUM.NVARCHARENUM.ToUpper())
                {
                    myDataColumn.DataType = System.Type.GetType("System.String");
                }
                else if (_Srow.DATATYPE.ToUpper() == FIELDDATATYPENAMEENUM.DECIMALENUM.ToUpper())
                {
                    myDataColumn.DataType = System.Type.GetType("System.Decimal");
                }
            }


            return myDataColumn;
        }
    }
}
