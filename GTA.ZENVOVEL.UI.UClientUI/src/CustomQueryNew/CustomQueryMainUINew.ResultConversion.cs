/*
 * Builds the tables this query form shows. It turns a raw query result into a display table with a
 * code column, a short-name column, computed columns, unit scaling, code-to-name substitution, a
 * row filter and a sort. It also lays out the main grid's captions and can pivot the shown data so
 * each indicator becomes a row and each code/parameter pair a column. The work reads form state
 * shared with the rest of the class, chiefly m_GetDataShowInfoTB (field layout), m_GetCodeTB
 * (code/title pairs), m_ALLFldsDT, m_GetDataQueryInfoTB and m_GetDataShowDataTB. SetCaptions
 * stores each layout row in its grid column's Tag and converComplexTable reads those Tags back, so
 * the pivot depends on SetCaptions having run on the same grid.
 */
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.COMM.EntityClass.Log;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using Excel = Microsoft.Office.Interop.Excel;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew
{
    public partial class CustomQueryMainUINew : XtraForm
    {
        /// <summary>
        /// 数据转换
        /// </summary>
        /// <param name="_dt_QueryData">数据查询数据集</param>
        /// <param name="_dt_ShowInfo">数据表格式</param>
        /// <param name="_dt_Encoding">编码登录表</param>
        /// <param name="_str_Fliter">常规模板综合条件</param>
        private DataTable ConvertQueryTBtoShowTB(DataTable _dt_QueryData, DataTable _dt_ShowInfo, DataTable _dt_Encoding, string _str_Fliter)//将查询数据表转换为显示数据表
        {
            // Returns a new table whose first column is the code key (upper-cased), whose second
            // is TITLE, and whose other columns follow _dt_ShowInfo order. Any exception anywhere
            // inside is logged and turns into a null result.
            try
            {

                //初始化
                DataView dv_Alldt = m_ALLFldsDT.DefaultView;//所有指标和自定义指标的标准
                // dt_Alldt starts as an empty clone of m_ALLFldsDT's schema and collects one
                // copied definition row per field met in the first loop. The data loop later looks
                // field definitions up only in this smaller table.
                DataTable dt_Alldt = m_ALLFldsDT.Clone();
                DataView dv_dt_Alldt = dt_Alldt.DefaultView;//用户指标标准
                // Works on a copy, so the GC_FLDNAME filter set for each cell in the data loop
                // leaves the caller's table untouched.
                DataView dv_dt_ShowInfo = _dt_ShowInfo.Copy().DefaultView;//展现信息，来自缓存
                // This copy is stripped as its DataColumn objects move into dt_ShowData, while the
                // untouched _dt_QueryData is where the row values are read from later.
                DataTable dt_QueryData = _dt_QueryData.Copy();
                DataTable dt_ShowData = new DataTable();//返回的结果集
                //获取公司列
                DataColumn dc_cdtnfld = dt_QueryData.Columns[_dt_ShowInfo.Rows[0]["gc_codekeyname"].ToString()];
                // A DataColumn can belong to only one DataTable, so it must be removed from the
                // copy before Add. The first row of _dt_ShowInfo names the code key column, so an
                // empty layout table fails here and yields null.
                dt_QueryData.Columns.Remove(dc_cdtnfld);
                // Later lookups by the original name still find the renamed column, because
                // DataTable column lookup by name falls back to a case-insensitive match.
                dc_cdtnfld.ColumnName = dc_cdtnfld.ColumnName.ToUpper();
                dt_ShowData.Columns.Add(dc_cdtnfld);
                //获取公司简称
                DataTable dt_Code = m_GetCodeTB.Copy();
                // TITLE comes from a copy, so m_GetCodeTB keeps its own column. Only the column
                // definition moves; the titles are filled row by row further down.
                dc_cdtnfld = dt_Code.Columns["TITLE"];
                dt_Code.Columns.Remove(dc_cdtnfld);
                dt_ShowData.Columns.Add(dc_cdtnfld);
                //获取公司首列以外的列
                for (int i = 0; i < _dt_ShowInfo.Rows.Count; i++)
                {
                    DataRow dr = _dt_ShowInfo.Rows[i];

                    // gc_flag 1 marks an indicator taken from the query; any other value marks a
                    // computed column built in the else branch.
                    if (Convert.ToInt32(dr["gc_flag"]) == 1)//获取指标在数据表中的列
                    {
                        dv_Alldt.RowFilter = string.Format("FLDID = {0} AND LANGTYPEID = '{1}'", dr["gc_fldid"].ToString(), CDataQueryCommon.m_LangTypeID);
                        dv_dt_Alldt.RowFilter = string.Format("FLDID = {0} AND LANGTYPEID = '{1}'", dr["gc_fldid"].ToString(), CDataQueryCommon.m_LangTypeID);
                        // Copies the first matching definition into dt_Alldt only when it is not
                        // there yet, so each FLDID/language pair is stored once.
                        if (dv_Alldt.Count > 0 && dv_dt_Alldt.Count < 1)
                        {
                            DataRow newRow = dt_Alldt.NewRow();
                            newRow.ItemArray = dv_Alldt.ToTable().Rows[0].ItemArray;
                            dt_Alldt.Rows.Add(newRow);
                        }

                        // If m_ALLFldsDT has no row for this field, dv_Alldt[0] throws and the
                        // whole conversion returns null. A coded field that the query returned as
                        // decimal or int gets a fresh string column instead of the moved numeric
                        // one, so the value can later be replaced by its code name text.
                        if (dv_Alldt[0]["ISCODE"].ToString().Trim() == "1" && _dt_QueryData.Columns[dr["gc_fldname"].ToString()].DataType != typeof(string))
                        {

                            if (_dt_QueryData.Columns[dr["gc_fldname"].ToString()].DataType == typeof(decimal) || _dt_QueryData.Columns[dr["gc_fldname"].ToString()].DataType == typeof(int))
                            {
                                // The original numeric column stays behind in dt_QueryData; the
                                // data loop fills this string column from _dt_QueryData by name.
                                dt_ShowData.Columns.Add(_dt_ShowInfo.Rows[i]["gc_fldname"].ToString(), typeof(string));
                                continue;
                            }
                        }
                        dc_cdtnfld = dt_QueryData.Columns[_dt_ShowInfo.Rows[i]["gc_fldname"].ToString()];
                        dt_QueryData.Columns.Remove(dc_cdtnfld);
                        dt_ShowData.Columns.Add(dc_cdtnfld);

                    }
                    else//获取标题在数据表中的列
                    {
                        // Rows of m_GetDataQueryInfoTB with this gc_id become decimal columns
                        // named by gc_aliasname. They are added in gc_showorder order, ahead of
                        // the computed column named gc_fldname.
                        DataView dv_label = m_GetDataQueryInfoTB.Copy().DefaultView;
                        dv_label.RowFilter = string.Format("gc_id = '{0}'", dr["gc_id"].ToString().Trim());
                        dv_label.Sort = "gc_showorder";
                        foreach (DataRow drowTemp in dv_label.ToTable().Rows)
                        {

                            dc_cdtnfld = new DataColumn(drowTemp["gc_aliasname"].ToString(), typeof(decimal));
                            dt_ShowData.Columns.Add(dc_cdtnfld);
                        }
                        dc_cdtnfld = new DataColumn(dr["gc_fldname"].ToString(), typeof(decimal));
                        dt_ShowData.Columns.Add(dc_cdtnfld);
                    }
                }
                //将查询条件表达式根据指标替换为表达式
                for (int i = _dt_ShowInfo.Rows.Count - 1; i >= 0; i--)
                {
                    // Each layout row's gc_id is a placeholder in _str_Fliter. This loop swaps
                    // every placeholder for a DataView filter expression built from the row's
                    // field, operator and value.
                    DataRow dr = _dt_ShowInfo.Rows[i];
                    string str_FliterTemp = string.Empty;
                    // The first letter of gc_datatype picks the quoting: C or D compare against a
                    // quoted literal, N against a bare number, and anything else becomes an
                    // always-true clause. An empty gc_datatype makes Substring throw and the
                    // method return null.
                    if (dr["gc_datatype"].ToString().Trim().ToUpper().Substring(0, 1) == "C" || dr["gc_datatype"].ToString().Trim().ToUpper().Substring(0, 1) == "D")
                    {
                        // 包含 (contains) and 不包含 (does not contain) become LIKE patterns with
                        // wildcards on both sides. Every other operator text is placed between
                        // field and value as written.
                        if (dr["gc_operator"].ToString().Trim() == "包含")
                        {
                            str_FliterTemp = string.Format("( [{0}] like '%{1}%' )", dr["gc_fldname"].ToString().Trim(), dr["gc_data"].ToString().Trim());
                        }
                        else if (dr["gc_operator"].ToString().Trim() == "不包含")
                        {
                            str_FliterTemp = string.Format("( [{0}] not like '%{1}%' )", dr["gc_fldname"].ToString().Trim(), dr["gc_data"].ToString().Trim());
                        }
                        else
                        {
                            str_FliterTemp = string.Format("( [{0}] {1} '{2}' )", dr["gc_fldname"].ToString().Trim(), dr["gc_operator"].ToString().Trim(), dr["gc_data"].ToString().Trim());
                        }
                    }
                    else if (dr["gc_datatype"].ToString().Trim().ToUpper().Substring(0, 1) == "N")
                    {
                        // For example, field F1, operator > and value 5 give ( [F1] > 5 ).
                        str_FliterTemp = string.Format("( [{0}] {1} {2} )", dr["gc_fldname"].ToString().Trim(), dr["gc_operator"].ToString().Trim(), dr["gc_data"].ToString().Trim());
                    }
                    else
                    {
                        str_FliterTemp = "( 1 = 1 )";
                    }
                    // string.Replace substitutes every occurrence of the gc_id text, including any
                    // occurrence inside longer text in the filter.
                    _str_Fliter = _str_Fliter.Replace(dr["gc_id"].ToString(), str_FliterTemp);
                }
                //将数据从查询数据表转成展现数据表
                for (int i = 0; i < _dt_QueryData.Rows.Count; i++)
                {
                    // Rows are read from the unmodified _dt_QueryData rather than the stripped
                    // copy, so every original column is still available.
                    DataRow dr_QueryData = _dt_QueryData.Rows[i];
                    DataRow dr_ShowData = dt_ShowData.NewRow();
                    foreach (DataColumn dc in _dt_QueryData.Columns)
                    {
                        // Finds the layout row for this query column to learn its FLDID. A column
                        // with no layout row keeps -1, which matches no definition.
                        dv_dt_ShowInfo.RowFilter = string.Format("GC_FLDNAME = '{0}'", dc.ColumnName);
                        int int_FldID = -1;
                        if (dv_dt_ShowInfo.Count > 0)
                        {
                            int_FldID = Convert.ToInt32(dv_dt_ShowInfo[0]["GC_FLDID"]);
                        }
                        dv_dt_Alldt.RowFilter = string.Format("FLDID = {0} AND LANGTYPEID = '{1}'", int_FldID.ToString(), CDataQueryCommon.m_LangTypeID);
                        // For a coded field held as decimal or int, the value is written as its
                        // text.
                        if (dv_dt_Alldt.Count > 1 && dv_dt_Alldt[0]["ISCODE"].ToString().Trim() == "1")
                        {

                            if (dc.DataType == typeof(decimal) || dc.DataType == typeof(int))
                            {
                                dr_ShowData[dc.ColumnName] = dr_QueryData[dc.ColumnName].ToString();
                                continue;
                            }

                        }
                        // Every column of _dt_QueryData needs a same-named column in dt_ShowData;
                        // an unmatched name throws and the method returns null.
                        dr_ShowData[dc.ColumnName] = dr_QueryData[dc.ColumnName];
                    }
                    // The fast path assumes row i of m_GetCodeTB holds the same code as query row
                    // i. When it does not, the else branch scans the whole table, and a code found
                    // nowhere leaves TITLE null.
                    if (i < m_GetCodeTB.Rows.Count && m_GetCodeTB.Rows[i]["CODE"].ToString().Trim() == dr_ShowData[_dt_ShowInfo.Rows[0]["gc_codekeyname"].ToString()].ToString().Trim())
                    {
                        dr_ShowData["TITLE"] = m_GetCodeTB.Rows[i]["TITLE"];
                    }
                    else
                    {
                        for (int j = 0; j < m_GetCodeTB.Rows.Count; j++)
                        {
                            if (m_GetCodeTB.Rows[j]["CODE"].ToString().Trim() == dr_ShowData[_dt_ShowInfo.Rows[0]["gc_codekeyname"].ToString()].ToString().Trim())
                            {
                                dr_ShowData["TITLE"] = m_GetCodeTB.Rows[j]["TITLE"];
                                break;
                            }
                        }
                    }
                    #region 表达式计算
                    // Only layout rows with gc_flag 0 are evaluated, and they come from the form's
                    // m_GetDataShowInfoTB rather than the _dt_ShowInfo argument.
                    DataView dvExpression = m_GetDataShowInfoTB.Copy().DefaultView;
                    dvExpression.RowFilter = "gc_flag = 0";

                    foreach (DataRow dr1 in dvExpression.ToTable().Rows)
                    {
                        // Each formula runs in a fresh clone holding one copied row, so the
                        // Expression is never set on dt_ShowData itself. Because dr_ShowData is
                        // updated after each formula and copied again for the next, a later
                        // formula sees the rounded results of earlier ones.
                        DataTable dt_Temp = dt_ShowData.Clone();
                        dt_Temp.Columns[dr1["gc_fldname"].ToString()].Expression = dr1["gc_fldExpe"].ToString();
                        string str_DataType = dr1["gc_DataType"].ToString().Trim();
                        // The scale comes from a type text such as N(18,4): removing ")" and
                        // splitting on "(" gives "18,4", and the part after the comma gives 4. A
                        // type text without that form throws here, outside the inner try, so the
                        // whole method returns null.
                        string[] FlotLength = str_DataType.Replace(")", string.Empty).Split('(');
                        string[] DataLength = FlotLength[1].Split(',');
                        int int_FlotLength = Convert.ToInt32(DataLength[1]);
                        DataRow dr_Temp = dt_Temp.NewRow();
                        dr_Temp.ItemArray = dr_ShowData.ItemArray;
                        try
                        {
                            dt_Temp.Rows.Add(dr_Temp);
                            // The computed value is read back from the single temp row. If it is
                            // null, Convert.ToDecimal throws and the catch below leaves the cell
                            // as it was copied from the query.
                            decimal decTemp = Convert.ToDecimal(dt_Temp.Rows[0][dr1["gc_fldname"].ToString()]);
                            // Scale 4 builds the format "0.0000" and scale 0 keeps "0". For
                            // example, 3.14159 with scale 2 formats to "3.14" and is parsed back
                            // as 3.14.
                            string FiledFormat = "0";
                            if (int_FlotLength > 0)
                            {
                                FiledFormat = "0.";
                                for (int x = 0; x < int_FlotLength; x++)
                                {
                                    FiledFormat += "0";
                                }
                            }
                            if (decTemp.ToString().Replace(".", string.Empty).Length > 0)
                            {
                                dr_ShowData[dr1["gc_fldname"].ToString()] = decimal.Parse(decTemp.ToString(FiledFormat));
                            }
                        }
                        catch (Exception ex)
                        {
                            // Only an exception carrying this decimal-range message stores the
                            // fixed 28-digit constant; any other failure leaves the cell
                            // unchanged.
                            if (ex.Message.ToString().Trim() == "值对于类型“Decimal”而言或者太大或者太小。")
                            {
                                dr_ShowData[dr1["gc_fldname"].ToString()] = Convert.ToDecimal("9999999999999999999999999999");
                            }
                        }
                    }
                    #endregion
                    // The row joins dt_ShowData only after its formulas have been filled in.
                    dt_ShowData.Rows.Add(dr_ShowData);

                }

                //单位转换和替换为代码值
                foreach (DataRow dr in dt_ShowData.Rows)
                {
                    // Runs over every layout row of m_GetDataShowInfoTB for every shown row, so
                    // each of those field names must exist in dt_ShowData. Null and blank cells
                    // are skipped.
                    foreach (DataRow drShowInfo in m_GetDataShowInfoTB.Rows)
                    {
                        if (!(dr[drShowInfo["gc_fldname"].ToString()] is DBNull) && dr[drShowInfo["gc_fldname"].ToString()].ToString().Trim() != "")
                        {
                            // Divides by gc_UnitValue when it is not 1; for example, 1500000 with
                            // a unit value of 10000 becomes 150. This happens after the rounding
                            // above, so the quotient is not rounded again, and a non-numeric text
                            // value throws here.
                            if (Convert.ToDecimal(drShowInfo["gc_UnitValue"]) != 1)
                            {
                                dr[drShowInfo["gc_fldname"].ToString()] = Convert.ToDecimal(dr[drShowInfo["gc_fldname"].ToString()]) / Convert.ToDecimal(drShowInfo["gc_UnitValue"]);
                            }
                            if (_dt_Encoding != null && _dt_Encoding.Rows.Count > 0)
                            {
                                // The filter is set on the DefaultView of the caller's
                                // _dt_Encoding table, and the last filter stays set after the
                                // method returns.
                                DataView dvTemp = _dt_Encoding.DefaultView;
                                // LANGTYPEID is the literal 1 in this filter. Single quotes in the
                                // value are doubled so they stay inside the filter literal.
                                dvTemp.RowFilter = string.Format("FLDID = {0} and LANGTYPEID = {1} and CODEVALUE = '{2}'", drShowInfo["gc_fldid"].ToString(), "1", dr[drShowInfo["gc_fldname"].ToString()].ToString().Trim().Replace("'", "''"));
                                // Only string columns, such as those created for coded numeric
                                // fields, receive the code name.
                                if (dvTemp.Count > 0 && dt_ShowData.Columns[drShowInfo["gc_fldname"].ToString()].DataType == typeof(string))
                                {
                                    dr[drShowInfo["gc_fldname"].ToString()] = dvTemp[0]["CODENAME"].ToString();
                                }
                            }
                        }
                    }
                }

                //排序
                DataView DTO = dt_ShowData.DefaultView;
                // An empty filter keeps all rows; an expression that is invalid after substitution
                // throws and the method returns null.
                DTO.RowFilter = _str_Fliter;
                DTO.Sort = _dt_ShowInfo.Rows[0]["gc_codekeyname"].ToString();

                // ToTable copies only the rows passing the filter into a new table, in code key
                // order.
                return DTO.ToTable();
            }
            catch (Exception ex)
            {
                // The error is written through two logging paths and null is returned, so callers
                // must check for null.
                LogManage logger = new LogManage();
                logger.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity errorLog = logger.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew", "ConvertQueryTBtoShowTB", EnumLogType.Error, EnumLogLevel.Error, ex.ToString(), string.Empty, "将查询数据表转换为显示数据表异常", string.Empty);
                logger.Wirte(errorLog);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew", "ConvertQueryTBtoShowTB", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.Error, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Normal, ex.ToString(), string.Empty, "将查询数据表转换为显示数据表异常", string.Empty);
                return null;
            }
        }
        /// <summary>
        /// 转置复合模版1数据集
        /// </summary>
        private DataTable converComplexTable(DataTable _dto)
        {
            // Pivots the shown data. Each visible, non-fixed, shown grid column becomes a row
            // labelled by its name and unit. Each pair of a code from m_GetDataShowDataTB and a
            // distinct parameter value becomes a column named code@value, holding that code's
            // value from _dto; unmatched cells keep "--".
            try
            {
                DataTable tempTable = new DataTable();
                DataColumn tempColumn = null;
                tempColumn = new DataColumn("Indicator_name", typeof(string));
                tempTable.Columns.Add(tempColumn);
                // tempTable1 only records which parameter values already have their block of
                // columns.
                DataTable tempTable1 = new DataTable();
                DataColumn tempColumn1 = new DataColumn("Caption", System.Type.GetType("System.String"));
                tempTable1.Columns.Add(tempColumn1);
                DataRow dr1 = null;
                foreach (GridColumn grdc in ucGridControl_code.DataGridView.VisibleColumns)
                {
                    if (grdc.Fixed != FixedStyle.Left&&System.Convert.ToBoolean(((System.Data.DataRow)(grdc.Tag))["gc_show"]))
                    {
                        // This splits on the full-width colon and uses the second part as the
                        // parameter value; a gc_ParaValueExp without that colon gives an empty one.
                        string[] str_gc_ParaValueExp = (((System.Data.DataRow)(grdc.Tag))["gc_ParaValueExp"].ToString() + "：").Split(new char[] { '：' });
                        bool b_gc_ParaValueExp = true;
                        foreach (DataRow dritem in tempTable1.Rows)
                        {
                            // A parameter value seen before is skipped, so each value adds its
                            // block of columns only once.
                            if (str_gc_ParaValueExp[1] == dritem[0].ToString())
                            {
                                b_gc_ParaValueExp = false;
                                break;
                            }
                        }
                        if (b_gc_ParaValueExp)
                        {
                            dr1 = tempTable1.NewRow();
                            dr1[0] = str_gc_ParaValueExp[1];
                            tempTable1.Rows.Add(dr1);
                            foreach (DataRow dr in m_GetDataShowDataTB.Rows)
                            {
                                // For example, codes A and B with parameter values p1 then p2 give
                                // columns A@p1, B@p1, A@p2, B@p2. A code repeated in
                                // m_GetDataShowDataTB would add a duplicate column name, and the
                                // method would return null.
                                tempColumn = new DataColumn(dr[m_GetDataShowInfoTB.Rows[0]["gc_codekeyname"].ToString()].ToString() + "@" + dr1[0].ToString(), typeof(string));
                                tempTable.Columns.Add(tempColumn);
                            }
                        }
                    }
                }
                // The second pass fills one row per indicator label.
                foreach (GridColumn grdc in ucGridControl_code.DataGridView.VisibleColumns)
                {
                    if (grdc.Fixed != FixedStyle.Left && System.Convert.ToBoolean(((System.Data.DataRow)(grdc.Tag))["gc_show"]))
                    {
                        DataView dvTemp = tempTable.DefaultView;
                        string str_gc_name = ((System.Data.DataRow)(grdc.Tag))["gc_name"].ToString();
                        if (((System.Data.DataRow)(grdc.Tag))["gc_Unit"] is DBNull == false && ((System.Data.DataRow)(grdc.Tag))["gc_Unit"].ToString() != string.Empty)
                        {
                            // The unit is part of the label, so the same name with different units
                            // yields separate rows.
                            str_gc_name += "[单位：" + ((System.Data.DataRow)(grdc.Tag))["gc_Unit"].ToString() + "]";
                        }
                        // Quotes in the label are doubled for the RowFilter literal. An existing
                        // row with the same label is updated instead of adding a second one, so
                        // columns sharing a name but differing in parameter value fill different
                        // cells of one row.
                        string strFilter = "Indicator_name = '" + str_gc_name.Replace("'", "''") + "'";
                        dvTemp.RowFilter = strFilter;
                        if (dvTemp.Count < 1)
                        {
                            DataRow _dr = tempTable.NewRow();
                            _dr["Indicator_name"] = str_gc_name;
                            foreach (DataColumn tempColumntemp in tempTable.Columns)
                            {
                                if (tempColumntemp.ColumnName != "Indicator_name")
                                {
                                    // Every data cell starts as "--", and only the cells of this
                                    // column's own parameter value are overwritten.
                                    _dr[tempColumntemp.ColumnName] = "--";
                                    string[] str_hz = tempColumntemp.ColumnName.Split('@');
                                    string[] str_gc_ParaValueExp = (((System.Data.DataRow)(grdc.Tag))["gc_ParaValueExp"].ToString() + "：").Split(new char[] { '：' });
                                    if (str_hz[1] == str_gc_ParaValueExp[1])
                                    {
                                        DataView tempDv_ncp = _dto.Copy().DefaultView;
                                        // Looks up the code's row in a copy of _dto by the code
                                        // key column; a code missing from _dto makes tempDv_ncp[0]
                                        // throw and the method return null.
                                        tempDv_ncp.RowFilter = m_GetDataShowInfoTB.Rows[0]["gc_codekeyname"].ToString() + " = '" + str_hz[0] + "'";
                                        _dr[tempColumntemp.ColumnName] = tempDv_ncp[0][((System.Data.DataRow)(grdc.Tag))["gc_fldname"].ToString()];
                                    }
                                }
                            }
                            tempTable.Rows.Add(_dr);
                        }
                        else
                        {
                            foreach (DataColumn tempColumntemp in tempTable.Columns)
                            {
                                if (tempColumntemp.ColumnName != "Indicator_name")
                                {
                                    string[] str_hz = tempColumntemp.ColumnName.Split('@');
                                    string[] str_gc_ParaValueExp = (((System.Data.DataRow)(grdc.Tag))["gc_ParaValueExp"].ToString() + "：").Split(new char[] { '：' });
                                    if (str_hz[1] == str_gc_ParaValueExp[1])
                                    {
                                        DataView tempDv_ncp = _dto.Copy().DefaultView;
                                        tempDv_ncp.RowFilter = m_GetDataShowInfoTB.Rows[0]["gc_codekeyname"].ToString() + " = '" + str_hz[0] + "'";
                                        // Writes through the DataRowView of the existing row,
                                        // leaving the cells of other parameter values as they
                                        // were.
                                        dvTemp[0][tempColumntemp.ColumnName] = tempDv_ncp[0][((System.Data.DataRow)(grdc.Tag))["gc_fldname"].ToString()];
                                    }
                                }
                            }
                        }
                        // Clearing the filter leaves the returned table's default view showing
                        // every row.
                        dvTemp.RowFilter = "";
                    }
                }
                return tempTable;
            }
            catch (Exception ex)
            {
                // Logged the same way as the other conversion, and null is returned.
                LogManage logger = new LogManage();
                logger.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity errorLog = logger.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew", "converComplexTable", EnumLogType.Error, EnumLogLevel.Error, ex.ToString(), string.Empty, "复合模板1数据源转置异常", string.Empty);
                logger.Wirte(errorLog);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew", "converComplexTable", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.Error, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Normal, ex.ToString(), string.Empty, "复合模板1数据源转置异常", string.Empty);
                return null;
            }
        }

        /// <summary>
        /// 设置通用指标标题样式和布局
        /// </summary>
        public void SetCaptions(bool _IsParaShow)
        {
            // Hides every grid column, pins the first two as read-only code and short-name
            // columns, then shows the fields of m_GetDataShowInfoTB marked gc_show, in table
            // order. When _IsParaShow is set, captions gain parameter and unit lines and columns
            // are best-fitted. It also records the tallest caption in m_Caption_Height.
            try
            {
                for (int i = 0; i < ucGridControl_code.DataGridView.Columns.Count; i++)
                {
                    ucGridControl_code.DataGridView.Columns[i].Visible = false;
                }
                // vindex hands out visible positions in order: 0 and 1 for the fixed columns, then
                // one for each shown field.
                int vindex = 0;
                //为代码和名称赋属性
                ucGridControl_code.DataGridView.Columns[0].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                ucGridControl_code.DataGridView.Columns[1].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;

                ucGridControl_code.DataGridView.Columns[0].Caption = "代码";
                ucGridControl_code.DataGridView.Columns[1].Caption = "简称";

                ucGridControl_code.DataGridView.Columns[0].OptionsColumn.AllowEdit = false;
                ucGridControl_code.DataGridView.Columns[1].OptionsColumn.AllowEdit = false;

                ucGridControl_code.DataGridView.Columns[0].Visible = true;
                ucGridControl_code.DataGridView.Columns[0].VisibleIndex = vindex;
                vindex = vindex + 1;

                ucGridControl_code.DataGridView.Columns[1].Visible = true;
                ucGridControl_code.DataGridView.Columns[1].VisibleIndex = vindex;
                vindex = vindex + 1;

                if (_IsParaShow)
                {
                    // After fitting, the short-name column is widened to at least the code
                    // column's width.
                    ucGridControl_code.DataGridView.Columns[1].BestFit();
                    if (ucGridControl_code.DataGridView.Columns[0].Width > ucGridControl_code.DataGridView.Columns[1].Width)
                    {
                        ucGridControl_code.DataGridView.Columns[1].Width = ucGridControl_code.DataGridView.Columns[0].Width;
                    }
                }

                // -1 means no caption needs extra height; it is raised to the tallest caption of a
                // visible field below.
                m_Caption_Height = -1;
                foreach (DataRow dr in m_GetDataShowInfoTB.Copy().Rows)
                {
                    // The layout row is stored on the column even when gc_show is false, and
                    // converComplexTable reads these Tags. A gc_fldname with no grid column makes
                    // the indexer return null and the call throw.
                    ucGridControl_code.DataGridView.Columns[dr["gc_fldname"].ToString()].Tag = dr;
                    if (Convert.ToBoolean(((DataRow)ucGridControl_code.DataGridView.Columns[dr["gc_fldname"].ToString()].Tag)["gc_show"]))
                    {
                        ucGridControl_code.DataGridView.Columns[dr["gc_fldname"].ToString()].VisibleIndex = vindex;
                        ucGridControl_code.DataGridView.Columns[dr["gc_fldname"].ToString()].Visible = true;
                        vindex++;
                        // M fields get a memo editor and B fields an image editor, both editable;
                        // other types are read-only.
                        if (dr["gc_datatype"].ToString().ToUpper() == "M")
                        {
                            ucGridControl_code.DataGridView.Columns[dr["gc_fldname"].ToString()].ColumnEdit = ucGridControl_code.repositoryItemMemoExEdit1;
                            ucGridControl_code.DataGridView.Columns[dr["gc_fldname"].ToString()].OptionsColumn.AllowEdit = true;
                        }
                        else if (dr["gc_datatype"].ToString().ToUpper() == "B")
                        {
                            ucGridControl_code.DataGridView.Columns[dr["gc_fldname"].ToString()].ColumnEdit = ucGridControl_code.repositoryItemImageEdit1;
                            ucGridControl_code.DataGridView.Columns[dr["gc_fldname"].ToString()].OptionsColumn.AllowEdit = true;
                        }
                        else
                        {
                            ucGridControl_code.DataGridView.Columns[dr["gc_fldname"].ToString()].OptionsColumn.AllowEdit = false;
                        }
                        int captialHeight = -1;
                        ucGridControl_code.DataGridView.Columns[dr["gc_fldname"].ToString()].Caption = dr["gc_name"].ToString();
                        if (!(dr["gc_ParaValueExp"] is DBNull))
                        {
                            if (dr["gc_ParaValueExp"].ToString() != string.Empty)
                            {
                                if (_IsParaShow)
                                {
                                    string[] str_FuZhu = null;
                                    string str_gc_ParaValueExp = dr["gc_ParaValueExp"].ToString();
                                    // Parameter text is split on the full-width semicolon. The
                                    // first three parts each go on their own bracketed line, and a
                                    // fourth or later part becomes a single [……] line.
                                    str_FuZhu = str_gc_ParaValueExp.Split('；');
                                    for (int s = 0; s < str_FuZhu.Length; s++)
                                    {
                                        if (s == 3)
                                        {
                                            ucGridControl_code.DataGridView.Columns[dr["gc_fldname"].ToString()].Caption = ucGridControl_code.DataGridView.Columns[dr["gc_fldname"].ToString()].Caption + "\n[……]";
                                            break;
                                        }
                                        else if (s <= 3)
                                        {
                                            ucGridControl_code.DataGridView.Columns[dr["gc_fldname"].ToString()].Caption = ucGridControl_code.DataGridView.Columns[dr["gc_fldname"].ToString()].Caption + "\n[" + str_FuZhu[s] + "]";
                                        }
                                    }
                                    // Height counts 18 per line: two parts give (2 + 1) × 18 = 54.
                                    // Four or more parts are capped at 90, for five lines: the
                                    // name, three parts and the ellipsis.
                                    if (str_FuZhu.Length < 4)
                                    {
                                        captialHeight = (str_FuZhu.Length + 1) * 18;
                                    }
                                    else
                                    {
                                        captialHeight = 90;
                                    }
                                }
                            }
                        }
                        // A unit adds one more line: 36 when no parameter lines were counted,
                        // otherwise 18 more, for example 54 + 18 = 72.
                        if (!(dr["gc_name"] is DBNull) && !(dr["gc_Unit"] is DBNull) && dr["gc_name"].ToString() != string.Empty && dr["gc_Unit"].ToString() != string.Empty)
                        {
                            if (_IsParaShow)
                            {
                                ucGridControl_code.DataGridView.Columns[dr["gc_fldname"].ToString()].Caption = ucGridControl_code.DataGridView.Columns[dr["gc_fldname"].ToString()].Caption + "\n[单位：" + dr["gc_Unit"].ToString() + "]";
                                if (captialHeight == -1)
                                {
                                    captialHeight = 36;
                                }
                                else
                                {
                                    captialHeight += 18;
                                }
                            }
                        }
                        // Visible was set just above, so this keeps the tallest caption among the
                        // shown fields.
                        if (captialHeight > m_Caption_Height && ucGridControl_code.DataGridView.Columns[dr["gc_fldname"].ToString()].Visible == true)
                        {
                            m_Caption_Height = captialHeight;
                        }
                        if (_IsParaShow)
                        {
                            ucGridControl_code.DataGridView.Columns[dr["gc_fldname"].ToString()].BestFit();
                        }
                    }
                }
                // The computed height is applied only when the view's current ColumnPanelRowHeight
                // is not -1. A -1 already there stays, and m_Caption_Height can itself be -1 when
                // no caption got extra lines.
                if (ucGridControl_code.DataGridView.ColumnPanelRowHeight != -1)
                {
                    ucGridControl_code.DataGridView.ColumnPanelRowHeight = m_Caption_Height;
                }
                // The grid swap and m_Board_Flag 0 happen only when the layout succeeded; an
                // exception skips them.
                ucGridControl_code.Visible = true;
                ucGridControl_complex.Visible = false;
                m_Board_Flag = 0;
            }
            catch (Exception ex)
            {
                // Unlike the two conversion methods, the error is logged and then rethrown to the
                // caller.
                LogManage logger = new LogManage();
                logger.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity errorLog = logger.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew", "SetCaptions", EnumLogType.Error, EnumLogLevel.Error, ex.ToString(), string.Empty, "设置通用模板标题样式和结构异常", string.Empty);
                logger.Wirte(errorLog);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew", "SetCaptions", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.Error, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Normal, ex.ToString(), string.Empty, "设置通用模板标题样式和结构异常", string.Empty);
                throw ex;
            }
        }
    }
}
