/*
 * Builds filtered DataTables and DataSets from code-keyed data for the query screens. Three
 * methods follow one pattern: they narrow the static CDataQueryCommon.HavingDataView to the
 * current language and sort it by CODE. They copy it to a table, then import each of its rows
 * whose CODE matches a CODE in the input, so their results carry the HavingDataView schema.
 * ReadDataForXMLFiter turns module or node numbers into a distinct list of codes.
 * DataTableIntersection keeps rows whose CODE appears in both tables, and FilterDataSet cuts a
 * saved DataSet down to one No value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using DevExpress.XtraEditors;
using GTA.ZENVOVEL.UI.UClientUI.Properties;


namespace GTA.ZENVOVEL.UI.UClientUI.Common
{
    public class CCommonDataFiter
    {
        public CCommonDataFiter()
        {
        }

        /// <summary>
        /// 读取子类数据——xml展开树
        /// </summary>
        /// <param name="m_ID"></param>
        /// <returns></returns>
        public static DataTable ReadDataForXmlFiterChild(DataTable DtCode, string m_ID)
        {
            // The language filter and CODE sort are set on a static view and stay set on it after
            // this method returns.
            CDataQueryCommon.HavingDataView.RowFilter = string.Format("LANGTYPEID = {0}", CDataQueryCommon.m_LangTypeID);
            CDataQueryCommon.HavingDataView.Sort = "CODE";
            DataTable m_Temp = CDataQueryCommon.HavingDataView.ToTable();

            DataTable m_Result = m_Temp.Clone();
            // Only DtCode rows whose No equals m_ID are used; m_ID is placed unquoted into the
            // filter expression.
            DataRow[] m_datarow = DtCode.Select("No=" + m_ID);
            foreach (DataRow row in m_datarow)
            {
                // Each code can match several language rows, and a code listed twice in DtCode is
                // imported twice; the result follows the order of the selected DtCode rows.
                DataRow[] dr = m_Temp.Select("CODE='" + row["CODE"].ToString() + "'");
                foreach (DataRow item in dr)
                {
                    m_Result.ImportRow(item);
                }
            }
            return m_Result;
        }

        public static DataTable ReadDataForXMLFiter(DataSet m_Temp, string[] m_NodeText)
        {
            // This empty CODE-only table is what the caller gets when no module of the current
            // type exists.
            DataTable m_Result = new DataTable();
            m_Result.Columns.Add("CODE");

            DataTable m_CodeData = m_Temp.Tables["CodeTable"];

            //得到所有模块对应CODE表
            DataView m_ModelNameView = m_Temp.Tables["BlockNameInfo"].DefaultView;
            // BlockNameInfo rows are limited to the current module type; the first column of each
            // remaining row is read below as a No value.
            m_ModelNameView.RowFilter = "BlockType=" + CDataQueryCommon.ModelTypeID;
            //第一次读取XML文件对，向导树中添加模块数据
            if (m_NodeText.Length == 0)
            {
                //获取模块所对应的ID
                string m_Symbol = "";
                foreach (DataRowView row in m_ModelNameView)
                {
                    // For module ids 3 and 7 this builds "No=3 or No=7 or "; the Substring below
                    // drops the trailing four characters " or " to give "No=3 or No=7".
                    m_Symbol = m_Symbol + "No=" + row[0].ToString() + " or ";
                }
                DataView m_CodeDataView = m_CodeData.DefaultView;
                // With no module rows m_Symbol stays empty and Substring would get a negative
                // length, so the empty result is returned first.
                if (m_Symbol == "")
                {
                    return m_Result;
                }

                m_CodeDataView.RowFilter = m_Symbol.Substring(0, m_Symbol.Length - 4);

                m_CodeData.Columns.Remove("No");
                // ToTable with true returns the distinct rows of the Code column only, so a code
                // shared by several modules appears once.
                return m_CodeDataView.ToTable(true, new string[] { "Code" });
            }
            else
            {
                //m_CodeData符合模块对应的CODE表
                string m_Symbol = "";
                // This branch runs only when m_NodeText has at least one entry, so the string
                // below always ends in " or " for Substring to strip.
                foreach (string No in m_NodeText)
                {
                    m_Symbol = m_Symbol + "No=" + No + " or ";
                }
                DataView m_CodeDataView = m_CodeData.DefaultView;
                m_CodeDataView.RowFilter = m_Symbol.Substring(0, m_Symbol.Length - 4);
                m_CodeData.Columns.Remove("No");
                return m_CodeDataView.ToTable(true, new string[] { "Code" });
            }
        }

        /// <summary>
        /// 读取过滤的数据-概念数据
        /// </summary>
        /// <param name="m_Temp"></param>
        /// <returns></returns>
        public static DataTable ReadDataFiterForConceptStock(DataTable m_Temp)
        {
            CDataQueryCommon.HavingDataView.RowFilter = string.Format("LANGTYPEID = {0}", CDataQueryCommon.m_LangTypeID);
            CDataQueryCommon.HavingDataView.Sort = "CODE";
            DataTable m_dtAll = CDataQueryCommon.HavingDataView.ToTable();

            DataTable m_Result = m_dtAll.Clone();
            DataView m_dataView = m_Temp.DefaultView;

            foreach (DataRow row in m_Temp.Rows)
            {
                // Every row of m_Temp pulls in all language rows that share its CODE; rows with no
                // match add nothing.
                DataRow[] dr = m_dtAll.Select("CODE='" + row["CODE"].ToString() + "'");
                foreach (DataRow item in dr)
                {
                    m_Result.ImportRow(item);
                }
            }




            return m_Result;
        }

        /// <summary>
        /// 两个DataTable表数据上的交集
        /// </summary>
        /// <param name="Dt_1"></param>
        /// <param name="Dt_2"></param>
        /// <returns></returns>
        public static DataTable DataTableIntersection(DataTable Dt_1, DataTable Dt_2)
        {
            // The result keeps Dt_1's schema and row order; a Dt_1 row is kept once per occurrence
            // however many times Dt_2 holds its code.
            DataTable m_Result = Dt_1.Clone();
            // When either input has no rows, that input table itself is returned rather than the
            // new clone.
            if (Dt_1.Rows.Count == 0)
            {
                return Dt_1;
            }
            if (Dt_2.Rows.Count == 0)
            {
                return Dt_2;
            }

            foreach (DataRow row in Dt_1.Rows)
            {
                string m_Symbol = row["CODE"].ToString();
                DataRow[] m_Temp = Dt_2.Select("CODE='" + m_Symbol + "'");
                if (m_Temp.Length > 0)
                {
                    m_Result.ImportRow(row);
                }
            }
            return m_Result;
        }

        /// <summary>
        /// 读取选中项指标
        /// </summary>
        /// <param name="M_dt"></param>
        /// <returns></returns>
        public static DataTable FilterDataByCODE(DataTable M_dt)
        {
            CDataQueryCommon.HavingDataView.RowFilter = string.Format("LANGTYPEID = {0}", CDataQueryCommon.m_LangTypeID);
            CDataQueryCommon.HavingDataView.Sort = "CODE";
            DataTable m_Temp = CDataQueryCommon.HavingDataView.ToTable();

            DataTable m_Result = m_Temp.Clone();
            foreach (DataRow row in M_dt.Rows)
            {
                // The result only has the columns of the HavingDataView table; M_dt contributes
                // nothing but its CODE values.
                DataRow[] dr = m_Temp.Select("CODE='" + row["CODE"].ToString() + "'");
                foreach (DataRow item in dr)
                {
                    m_Result.ImportRow(item);
                }
            }

            return m_Result;
        }

        /// <summary>
        /// 根据No值过滤
        /// </summary>
        /// <param name="No">No值</param>
        /// <param name="Ds">数据总集</param>
        /// <returns>过滤之后的总集</returns>
        public static DataSet FilterDataSet(string No, DataSet Ds)
        {
            // ProjectNameInfo, ConditionTable, CodeTable and m_GetParameterTemp must exist in Ds,
            // since indexing a missing name gives null; the last three tables are copied only when
            // present. Each copy keeps its source table's name, so callers can look tables up by
            // the same names.
            DataSet mResultDataSet = new DataSet();
            DataView dv = Ds.Tables["ProjectNameInfo"].DefaultView;
            // The RowFilter stays on each source table's DefaultView after the copy is taken.
            dv.RowFilter = "No=" + No;
            mResultDataSet.Tables.Add(dv.ToTable());

            dv = Ds.Tables["ConditionTable"].DefaultView;
            dv.RowFilter = "No=" + No;
            mResultDataSet.Tables.Add(dv.ToTable());

            dv = Ds.Tables["CodeTable"].DefaultView;
            dv.RowFilter = "No=" + No;
            mResultDataSet.Tables.Add(dv.ToTable());

            dv = Ds.Tables["m_GetParameterTemp"].DefaultView;
            dv.RowFilter = "No=" + No;
            mResultDataSet.Tables.Add(dv.ToTable());

            if (Ds.Tables.Contains("dtSaveByname"))
            {
                dv = Ds.Tables["dtSaveByname"].DefaultView;
                dv.RowFilter = "No=" + No;
                mResultDataSet.Tables.Add(dv.ToTable());
            }
            if (Ds.Tables.Contains("dtSaveParameterData"))
            {
                dv = Ds.Tables["dtSaveParameterData"].DefaultView;
                dv.RowFilter = "No=" + No;
                mResultDataSet.Tables.Add(dv.ToTable());
            }
            if (Ds.Tables.Contains("m_GetOtherKeysDefultTable"))
            {
                dv = Ds.Tables["m_GetOtherKeysDefultTable"].DefaultView;
                dv.RowFilter = "No=" + No;
                mResultDataSet.Tables.Add(dv.ToTable());
            }

            return mResultDataSet;
        }
    }
}
