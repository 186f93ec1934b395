/*
 * Manages saved custom query plans and builds display rows for indicators. CustomIndShowInfo and
 * SystemIndicaShowInfo each append one row to m_GetDataShowInfoTB from a source indicator row.
 * Saving writes the grid's codes, the current module's conditions and the parameter tables into
 * the plan XML at CustomProjectPath. Across tables, rows belong to a plan through a "No" column
 * holding the plan number. Clicking a plan node loads that plan back into the same working tables.
 * The tree's context menu exports either one plan or every plan of the current FieldTypeID to a
 * file the user picks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;

using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicatorsSelect;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.Properties;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew
{
    public partial class CustomQueryMainUINew
    {
        #region 自定义指标导航窗口

        #region 导入导出自定义方案

        #region 导出方案

        /// <summary>
        /// Appends a display row for a custom indicator taken from row d of the source table.
        /// gc_fldid is always "0". The field name joins the trimmed gc_name and gc_id without '#'
        /// characters; for example, gc_name " Sales " with gc_id "#12" gives "Sales_12".
        /// </summary>
        private void CustomIndShowInfo(DataTable m_GetIndicatorsData1, int d)
        {
            DataRow dr = m_GetDataShowInfoTB.NewRow();
            dr["gc_id"] = m_GetIndicatorsData1.Rows[d]["gc_id"].ToString();
            dr["gc_name"] = m_GetIndicatorsData1.Rows[d]["gc_name"].ToString();
            dr["gc_fldid"] = "0";
            dr["gc_fldname"] = m_GetIndicatorsData1.Rows[d]["gc_name"].ToString().Trim() + "_" +
                               m_GetIndicatorsData1.Rows[d]["gc_id"].ToString().Replace("#", "");
            // Placeholders in the stored expression are rewritten to this indicator's aliased
            // query columns.
            dr["gc_fldExpe"] = GetNewFldExp(m_GetIndicatorsData1.Rows[d]["gc_exp"].ToString(),
                                            m_GetIndicatorsData1.Rows[d]["gc_id"].ToString());
            //2012/4/30自定义指标是否含有时间参数判断条件
            var wd = m_GetIndicatorsData1.Rows[d]["gc_keytype"].ToString().Split(',');

            if (wd.Length > 0)
            {
                dr["gc_IsTimePara"] = true;

                //判断gc_keytype值是否有3（3是其他值，指代码类型,用于判断是否有代码类型和时间类型参数）
                for (var i = 0; i < wd.Length; i++)
                {
                    if (wd[i].ToString() == "3")
                        dr["gc_IsTimePara"] = false;
                }
            }
            else
                dr["gc_IsTimePara"] = false;

            dr["gc_operator"] = m_GetIndicatorsData1.Rows[d]["gc_operator"].ToString();
            dr["gc_data"] = m_GetIndicatorsData1.Rows[d]["gc_data"].ToString();
            dr["gc_show"] = m_GetIndicatorsData1.Rows[d]["gc_show"];
            dr["gc_ParaValueExp"] = m_GetIndicatorsData1.Rows[d]["gc_parameter"].ToString();
            dr["gc_DataType"] = m_GetIndicatorsData1.Rows[d]["gc_DataType"].ToString();
            dr["gc_Unit"] = m_GetIndicatorsData1.Rows[d]["gc_unit"].ToString();
            // A unit such as "万 元" is stored here both as text and as the multiplier 10000.
            dr["gc_UnitValue"] = GetUnitValue(m_GetIndicatorsData1.Rows[d]["gc_unit"].ToString().Trim());
            // The same shared code field name is written into every display row.
            dr["gc_codekeyname"] = strCodeFldname;
            dr["gc_flag"] = m_GetIndicatorsData1.Rows[d]["gc_flag"].ToString();
            m_GetDataShowInfoTB.Rows.Add(dr);
        }

        /// <summary>
        /// 对自定义指标字段表达式进行替换
        /// </summary>
        /// <param name="fldexp"></param>
        /// <param name="strListid"></param>
        /// <returns></returns>
        private string GetNewFldExp(string fldexp, string strListid)
        {
            var strfldexp = fldexp;
            // Only query-info rows for this indicator's gc_id take part; when none match, the
            // expression is returned unchanged.
            var rows = m_GetDataQueryInfoTB.Select("gc_id='" + strListid + "'");
            if (rows.Length > 0)
            {
                for (var i = 0; i < rows.Length; i++)
                {
                    // The prefix is the alias with its last "_" segment dropped, so alias
                    // "AMT_2023_5" gives prefix "AMT_2023".
                    var gc_aliasname = rows[i]["gc_aliasname"].ToString();
                    var strval = gc_aliasname.Split('_');
                    var strperfix = string.Empty;
                    for (var j = 0; j < strval.Length - 1; j++)
                    {
                        if (j == 0)
                            strperfix = strval[0].ToString();
                        else
                            strperfix = strperfix + "_" + strval[j].ToString();
                    }
                    // With that example, "~[AMT_2023]~" becomes "[AMT_2023_5]" and "~AMT_2023~"
                    // becomes "AMT_2023_5", so the bracketed form keeps its brackets.
                    strfldexp = strfldexp.Replace("~[" + strperfix + "]~", "[" + gc_aliasname + "]")
                        .Replace("~" + strperfix + "~", gc_aliasname);
                }
            }
            return strfldexp;
        }

        /// <summary>
        /// Appends a display row for a system indicator. Unlike the custom case, gc_fldid comes
        /// from the source row and the expression is built from the table and field names.
        /// </summary>
        private void SystemIndicaShowInfo(DataTable m_GetIndicatorsData1, int d)
        {
            var dr = m_GetDataShowInfoTB.NewRow();
            dr["gc_id"] = m_GetIndicatorsData1.Rows[d]["gc_id"].ToString();
            dr["gc_name"] = m_GetIndicatorsData1.Rows[d]["gc_name"].ToString();
            dr["gc_fldid"] = m_GetIndicatorsData1.Rows[d]["gc_fldid"].ToString();
            var Fldname = m_GetIndicatorsData1.Rows[d]["gc_fldname"].ToString().Trim();
            var fld = Fldname + "_" + m_GetIndicatorsData1.Rows[d]["gc_id"].ToString().Replace("#", "");
            // Brackets are stripped only when a ']' is present. For example, "[AMT]" with gc_id
            // "#7" gives "[AMT]_7" and then "AMT_7".
            if (fld.Replace("]", "") == fld)
                dr["gc_fldname"] = fld;
            else
                dr["gc_fldname"] = fld.Replace("]", "").Replace("[", "");
            var strtbname = m_GetIndicatorsData1.Rows[d]["gc_tbname"].ToString().Trim();
            // The untrimmed-free field name and table name give "table.field" only when gc_flag is
            // "1"; any other flag leaves the expression empty.
            dr["gc_fldExpe"] = GetFldNameExpession(m_GetIndicatorsData1.Rows[d]["gc_flag"].ToString(), Fldname, strtbname);
            //2012/4/30自定义指标是否含有时间参数判断条件
            var wd = m_GetIndicatorsData1.Rows[d]["gc_keytype"].ToString().Split(',');

            if (wd.Length > 0)
            {
                dr["gc_IsTimePara"] = true;

                //判断gc_keytype值是否有3（3是其他值，指代码类型,用于判断是否有代码类型和时间类型参数）
                for (var i = 0; i < wd.Length; i++)
                {
                    // Here an empty key type also clears the flag, so an empty gc_keytype gives
                    // false, unlike the custom indicator case.
                    if (wd[i].ToString() == "3" || wd[i].ToString() == "")
                        dr["gc_IsTimePara"] = false;
                }
            }
            else
                dr["gc_IsTimePara"] = false;

            dr["gc_operator"] = m_GetIndicatorsData1.Rows[d]["gc_operator"].ToString();
            dr["gc_data"] = m_GetIndicatorsData1.Rows[d]["gc_data"].ToString();
            dr["gc_show"] = m_GetIndicatorsData1.Rows[d]["gc_show"];
            dr["gc_ParaValueExp"] = m_GetIndicatorsData1.Rows[d]["gc_parameter"].ToString();
            dr["gc_DataType"] = m_GetIndicatorsData1.Rows[d]["gc_DataType"].ToString();
            dr["gc_Unit"] = m_GetIndicatorsData1.Rows[d]["gc_unit"].ToString();
            dr["gc_UnitValue"] = GetUnitValue(m_GetIndicatorsData1.Rows[d]["gc_unit"].ToString().Trim());
            dr["gc_codekeyname"] = strCodeFldname;
            dr["gc_flag"] = m_GetIndicatorsData1.Rows[d]["gc_flag"].ToString();
            m_GetDataShowInfoTB.Rows.Add(dr);
        }

        //获取系数
        private int GetUnitValue(string strUnit)
        {
            // Only the first space-separated token of the unit is compared. Any unrecognised
            // token, including an empty unit, leaves the multiplier at 1. The largest value,
            // 1000000000 for "十亿", still fits in an int.
            var UnitValue = 1;
            var strparam = strUnit.Split(' ');
            if (strparam[0].ToString() == "千")
                UnitValue = 1000;
            if (strparam[0].ToString() == "万")
                UnitValue = 10000;
            if (strparam[0].ToString() == "百万")
                UnitValue = 1000000;
            if (strparam[0].ToString() == "亿")
                UnitValue = 100000000;
            if (strparam[0].ToString() == "十亿")
                UnitValue = 1000000000;
            return UnitValue;
        }

        private string GetFldNameExpession(string gc_flag, string Fldname, string strtbname)
        {
            // Returns an empty string for every flag except "1".
            var strexp = string.Empty;
            if (gc_flag == "1") //基本信息中。如果标识含1就需要表名
                strexp = strtbname + "." + Fldname;
            return strexp;
        }


        private void Btn_Extract_Click(object sender, EventArgs e)
        {
            // Reuses the extract-data menu handler and passes null for both sender and arguments.
            menu_tool_distilldata_ItemClick(null, null);
        }

        //创建代码列表右键菜单
        private void Grid_ShowCode_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The hit test uses the current mouse position converted to the grid's own
                // coordinates.
                var hInfo = ucGridControl_code.DataGridView.CalcHitInfo(((Control)sender).PointToClient(Control.MousePosition));
                // The menu opens only for a right-click on a data cell, not on headers, the group
                // panel, the column panel or the filter panel.
                if (!hInfo.InColumn && !hInfo.InGroupPanel && !hInfo.InColumnPanel && !hInfo.InFilterPanel && hInfo.InRowCell)
                {
                    // The block submenu is reset and then rebuilt on every right-click. Each block
                    // row whose third column equals ModelTypeID becomes an item. The item caption
                    // is the second column and the Tag is the first column, which b_ItemClick can
                    // read.
                    var ds = ReadCustomBlockInfo();
                    AddCustomBlock.Reset();
                    BarButtonItem b;
                    foreach (DataRow d in ds.Tables[BlockNameInfo].Rows)
                        if (d[2].ToString().Trim() == ModelTypeID.ToString())
                        {
                            b = new BarButtonItem(barManager1, d[1].ToString());
                            b.Tag = d[0].ToString();
                            AddCustomBlock.AddItem(b);
                            b.ItemClick += new ItemClickEventHandler(b_ItemClick);
                        }
                    Menu_GridOperate.ShowPopup(Control.MousePosition);
                }
            }
        }

        private void MyProjectTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The root node has Tag "0", and it and untagged nodes do not load any plan.
            if (e.Node.Tag == null || e.Node.Tag.ToString() == "0")
                return;

            // Code data is refreshed before the plan is loaded.
            GetAllCodeData();

            var Tag = e.Node.Tag;
            // The node Tag holds the plan number; int.Parse throws if the Tag is not numeric.
            P_ID = int.Parse(Tag.ToString());
            var ds = ReadCustomProjectInfo();
            if (ds.Tables.Count > 0)
            {
                DataTable dttemp = null;
                DataTable dttemp1 = null; //是否不选待定
                // Only indicator rows of the current module are removed, so the conditions of
                // other modules stay in the shared table.
                var tmpRows = m_GetIndicatorsData.Select("gc_ModeType='" + m_ModelTypeID + "'");
                foreach (var row in tmpRows)
                    m_GetIndicatorsData.Rows.Remove(row);
                dttemp = ds.Tables["ConditionTable"];
                if (dttemp != null)
                {
                    // The filtered copy keeps the ConditionTable schema, and its "No" column is
                    // dropped before the rows are imported.
                    dttemp1 = dttemp.Clone();
                    foreach (DataRow dr in dttemp.Rows)
                        if (dr["No"].ToString().Trim() == Tag.ToString().Trim())
                            dttemp1.ImportRow(dr);
                    dttemp1.Columns.Remove("No");
                    // The plan's rows are added to the indicator table, keeping other modules' rows.
                    foreach (DataRow dr in dttemp1.Rows)
                        m_GetIndicatorsData.ImportRow(dr);

                    var dtshow = m_GetIndicatorsData.DefaultView;
                    // The shared table's default view is narrowed to the current module before it
                    // is handed to the condition list.
                    dtshow.RowFilter = "gc_ModeType='" + m_ModelTypeID + "'";
                    ucConditionList1.PropertyConditionList = dtshow;
                }
                else
                {
                    var dtshow = m_GetIndicatorsData.DefaultView;
                    dtshow.RowFilter = "gc_ModeType='" + m_ModelTypeID + "'";
                    ucConditionList1.PropertyConditionList = dtshow;
                }

                dttemp = ds.Tables[ProjectNameInfo];
                if (dttemp != null)
                {
                    // The filter compares No without quotes, while the other tables use quoted
                    // comparisons.
                    var dr1 = dttemp.Select("No=" + Tag.ToString().Trim());
                    if (dr1.Length > 0)
                        ucConditionList1.proConditionExp = dr1[0]["ConditionExpression"].ToString();
                }
                if (ds.Tables["m_GetParameterTemp"] != null)
                {
                    // As with indicators, only the current module's parameter rows are replaced by
                    // those saved for this plan.
                    var tmpPara = m_GetParameterTemp.Select("gc_ModeType='" + m_ModelTypeID + "'");
                    foreach (var row in tmpPara)
                        m_GetParameterTemp.Rows.Remove(row);
                    var dr = ds.Tables["m_GetParameterTemp"].Select("No='" + Tag.ToString().Trim() + "'");
                    foreach (var row in dr)
                        m_GetParameterTemp.ImportRow(row);
                }


                //将保存参数是否选择的值赋值给数据表
                if (ds.Tables["dtSaveByname"] != null)
                {
                    var drs = ds.Tables["dtSaveByname"].Select("No='" + Tag.ToString().Trim() + "'");
                    // These two tables are cleared completely, not per module, before the plan's
                    // rows are imported.
                    dtSaveByname.Rows.Clear();
                    foreach (var row in drs)
                        dtSaveByname.ImportRow(row);
                }


                //将保存的参数和保存的时间赋值给数据表
                if (ds.Tables["dtSaveParameterData"] != null)
                {
                    var drs = ds.Tables["dtSaveParameterData"].Select("No='" + Tag.ToString().Trim() + "'");
                    dtSaveParameterData.Rows.Clear();
                    foreach (var row in drs)
                        dtSaveParameterData.ImportRow(row);
                }

                //将保存其他参数实际选择值
                if (ds.Tables["m_GetOtherKeysDefultTable"] != null)
                {
                    // The other-key defaults are replaced per module, in the same way as the
                    // parameters.
                    var tmpPara = m_GetOtherKeysDefultTable.Select("gc_ModeType='" + m_ModelTypeID + "'");
                    foreach (var row in tmpPara)
                        m_GetOtherKeysDefultTable.Rows.Remove(row);
                    var dr = ds.Tables["m_GetOtherKeysDefultTable"].Select("No='" + Tag.ToString().Trim() + "'");
                    foreach (var row in dr)
                        m_GetOtherKeysDefultTable.ImportRow(row);
                }

                dttemp = ds.Tables["CodeTable"];
                if (dttemp != null)
                {
                    // In CodeTable the plan number is the first column. The filtered table
                    // replaces m_GetCodeTB, and the grid is unbound before AddCodesToGrid refills
                    // it.
                    dttemp1 = dttemp.Clone();
                    foreach (DataRow dr in dttemp.Rows)
                        if (dr[0].ToString().Trim() == Tag.ToString().Trim())
                            dttemp1.ImportRow(dr);
                    dttemp1.Columns.Remove("No");
                    m_GetCodeTB = dttemp1;
                    ucGridControl_code.DataSource = null;
                    AddCodesToGrid(m_GetCodeTB);
                }
            }
        }

        #endregion

        /// <summary>
        /// Builds the shared code lookup for the current module and publishes it through
        /// CDataQueryCommon.HavingDataView.
        /// </summary>
        private void GetAllCodeData()
        {
            var AllCodeDataSource = new DataTable();
            var ZenvovelCodeAndDataDs = new DataSet();
            var ge = new CGetService();
            ZenvovelCodeAndDataDs = ge.GetTCM_CODETYPE();
            if (ZenvovelCodeAndDataDs != null)
            {
                var tableAllCodeType = ZenvovelCodeAndDataDs.Tables[0];

                //根据模块ID查询模块下所有的代码表集合
                var filterCodeType = string.Empty;
                // With an empty module ID, the code types chosen are those with no MID and a
                // positive CODETYPEID.
                if (m_ModelTypeID.ToString() == string.Empty)
                    filterCodeType = "MID is null and CODETYPEID > 0";
                else
                    filterCodeType = string.Format("MID='{0}'", m_ModelTypeID);
                var dvAllCodeType = new DataView(tableAllCodeType);
                dvAllCodeType.RowFilter = filterCodeType;

                var codeTableAllName = string.Empty;
                var tableName = string.Empty;
                // Only the first matching code type row supplies the table list, and an empty
                // TABLENAME ends the method with the view left as it was.
                tableName = dvAllCodeType[0]["TABLENAME"].ToString();
                if (tableName == null || tableName == string.Empty)
                    return;

                codeTableAllName = tableName;
                var TableNames = new string[1];
                TableNames[0] = codeTableAllName;
                // Full-width commas are turned into ASCII commas before splitting. For example,
                // "A，B" calls CGetService.GetA and then GetB.
                if (tableName.Contains("，"))
                    codeTableAllName = tableName.Replace('，', ',');
                if (codeTableAllName.Contains(","))
                    TableNames = codeTableAllName.Split(',');
                for (var i = 0; i < TableNames.Length; i++)
                {
                    var resultTable = new DataTable();
                    var resultDs = new DataSet();
                    // Each table name is turned into a parameterless CGetService method through
                    // reflection, on a new service instance.
                    var obj = typeof(CGetService).GetMethod("Get" + TableNames[i]).Invoke(new CGetService(), null);
                    if (obj != null)
                        resultDs = (DataSet)obj;

                    if (resultDs != null && resultDs.Tables.Count > 0)
                    {
                        var dv = resultDs.Tables[0].DefaultView;
                        // Each code row gets an IsSelect column set to "false". Only rows for the
                        // current language are kept before the tables are merged.
                        if (!dv.Table.Columns.Contains("IsSelect"))
                            dv.Table.Columns.Add("IsSelect");
                        for (var j = 0; j < dv.Table.Rows.Count; j++)
                            dv.Table.Rows[j]["IsSelect"] = "false";
                        dv.RowFilter = string.Format("LANGTYPEID = '{0}'", CDataQueryCommon.m_LangTypeID);
                        resultTable = dv.ToTable();
                        AllCodeDataSource.Merge(resultTable);
                    }
                }

                CDataQueryCommon.HavingDataView = AllCodeDataSource.DefaultView;
                tableAllCodeType = null;
                dvAllCodeType = null;
                ZenvovelCodeAndDataDs = null;
            }
        }

        /// <summary>
        /// Rebuilds the plan tree under the root node "自定义方案", which has Tag "0".
        /// </summary>
        private void LoadMyProject()
        {
            MyProjectTreeView.Nodes.Clear();
            var TopN = new TreeNode("自定义方案", 8, 8);
            TopN.Tag = "0";
            MyProjectTreeView.Nodes.Add(TopN);
            var ds = ReadCustomProjectInfo();
            if (ds.Tables.Contains(ProjectNameInfo))
            {
                TreeNode tn;
                foreach (DataRow d in ds.Tables[ProjectNameInfo].Rows)
                    if (d[2].ToString().Trim() == FieldTypeID.ToString())
                    {
                        tn = new TreeNode();
                        tn.Text = d[1].ToString();
                        tn.Tag = d[0].ToString().Trim();
                        TopN.Nodes.Add(tn);
                    }
            }
        }

        /// <summary>
        /// Appends the current plan as a new numbered plan to m_Ds and writes m_Ds to
        /// CustomProjectPath. Nothing except the file write happens unless the code grid is bound
        /// to a DataView.
        /// </summary>
        private void SaveProjectCode(string m_customProjectName, DataSet m_Ds)
        {
            var Dv = ((GridView)ucGridControl_code.DataGridView).DataSource as DataView;
            if (Dv != null)
            {
                // If the data set has fewer than six tables, CreateCustomProject builds the plan
                // structure first.
                if (m_Ds.Tables.Count < 6)
                    CreateCustomProject(ref m_Ds);
                var dr = m_Ds.Tables[ProjectNameInfo].NewRow();
                string ID = null;
                // New plan numbers are max(No)+1, so existing plans 1, 2 and 5 give 6; an empty
                // plan table gives 1.
                if (m_Ds.Tables[ProjectNameInfo].Rows.Count == 0)
                    ID = "1";
                else
                    ID = Convert.ToString(int.Parse(m_Ds.Tables[ProjectNameInfo].Compute("max(No)", null).ToString()) + 1);
                dr[0] = ID;
                dr[1] = m_customProjectName;
                dr[2] = FieldTypeID;
                // The plan row's columns are the number, name, FieldTypeID and the condition
                // list's expression.
                dr[3] = ucConditionList1.proConditionExp;
                m_Ds.Tables[ProjectNameInfo].Rows.Add(dr);
                foreach (DataRowView drv in Dv)
                {
                    // Each visible grid code is stored with the plan number and the grid row's
                    // first two columns.
                    dr = m_Ds.Tables["CodeTable"].NewRow();
                    dr[0] = ID;
                    dr[1] = drv[0];
                    dr[2] = drv[1];
                    m_Ds.Tables["CodeTable"].Rows.Add(dr);
                }
                var tmpRow = m_GetIndicatorsData.Select("gc_ModeType='" + m_ModelTypeID + "'");
                foreach (var row in tmpRow)
                {
                    dr = m_Ds.Tables["ConditionTable"].NewRow();
                    dr["No"] = ID;
                    foreach (DataColumn col in m_GetIndicatorsData.Columns)
                        dr[col.ColumnName] = row[col.ColumnName];
                    m_Ds.Tables["ConditionTable"].Rows.Add(dr);
                    // An indicator with key types must have a parameter row for the same module
                    // and gc_id. If one is missing, the method returns before WriteXml, so the
                    // file stays unchanged even though m_Ds already holds some new rows.
                    if (row["gc_keytype"].ToString().Trim() != "")
                    {
                        var tempRow = m_GetParameterTemp.Select("gc_ModeType='" + m_ModelTypeID + "' and gc_id='" +
                                                                row["gc_id"] + "'");
                        if (tempRow.Length == 0)
                        {
                            MessageBox.Show("数据出错！", "系统提示");
                            return;
                        }
                    }
                }

                // Adding a "No" column whose default is the new plan number stamps every existing
                // row with that number. This lets the imported rows carry the plan link.
                var col1 = new DataColumn("No");
                col1.DefaultValue = ID;
                if (!m_GetParameterTemp.Columns.Contains("No"))
                    m_GetParameterTemp.Columns.Add(col1);
                m_GetParameterTemp.TableName = "m_GetParameterTemp";
                var dtemp = m_GetParameterTemp.Select("gc_ModeType='" + m_ModelTypeID + "'");
                if (m_Ds.Tables["m_GetParameterTemp"] != null)
                {
                    foreach (var row in dtemp)
                        m_Ds.Tables["m_GetParameterTemp"].ImportRow(row);
                }
                else
                {
                    var dt4 = m_GetParameterTemp.Clone();
                    foreach (var row in dtemp)
                        dt4.ImportRow(row);
                    m_Ds.Tables.Add(dt4);
                }
                var tmpRow1 = m_GetIndicatorsData.Select("gc_ModeType='" + m_ModelTypeID + "'");
                // The current module's indicator rows are copied into a cloned table for
                // SaveQueryDataInfo; if there are none, an empty table without columns is passed.
                var dif = new DataTable();
                if (tmpRow1.Length > 0)
                {
                    dif = m_GetIndicatorsData.Clone();
                    for (var i = 0; i < tmpRow1.Length; i++)
                    {
                        dif.Rows.Add(tmpRow1[i].ItemArray);
                    }
                }              
                this.SaveQueryDataInfo(dif);
                //保存参数是否选择的值
                var col3 = new DataColumn("No");
                col3.DefaultValue = ID;
                if (!dtSaveByname.Columns.Contains("No"))
                    dtSaveByname.Columns.Add(col3);
                dtSaveByname.TableName = "dtSaveByname";
                if (m_Ds.Tables["dtSaveByname"] != null)
                {
                    // All rows of this table are saved under the plan, not just the current
                    // module's rows.
                    foreach (DataRow row in dtSaveByname.Rows)
                        m_Ds.Tables["dtSaveByname"].ImportRow(row);
                }
                else
                {
                    var dt4 = dtSaveByname.Copy();
                    m_Ds.Tables.Add(dt4);
                }
                //保存参数和时间值
                var col4 = new DataColumn("No");
                col4.DefaultValue = ID;
                if (!dtSaveParameterData.Columns.Contains("No"))
                    dtSaveParameterData.Columns.Add(col4);
                dtSaveParameterData.TableName = "dtSaveParameterData";
                if (m_Ds.Tables["dtSaveParameterData"] != null)
                {
                    foreach (DataRow row in dtSaveParameterData.Rows)
                        m_Ds.Tables["dtSaveParameterData"].ImportRow(row);
                }
                else
                {
                    var dt4 = dtSaveParameterData.Copy();
                    m_Ds.Tables.Add(dt4);
                }
                // The other-key defaults are saved only if the table has rows. Only the current
                // module's rows are copied.
                if (m_GetOtherKeysDefultTable.Rows.Count > 0)
                {
                    var col2 = new DataColumn("No");
                    col2.DefaultValue = ID;
                    if (!m_GetOtherKeysDefultTable.Columns.Contains("No"))
                        m_GetOtherKeysDefultTable.Columns.Add(col2);
                    m_GetOtherKeysDefultTable.TableName = "m_GetOtherKeysDefultTable";
                    var dtemp1 = m_GetOtherKeysDefultTable.Select("gc_ModeType='" + m_ModelTypeID + "'");
                    if (m_Ds.Tables["m_GetOtherKeysDefultTable"] != null)
                    {
                        foreach (var row in dtemp1)
                            m_Ds.Tables["m_GetOtherKeysDefultTable"].ImportRow(row);
                    }
                    else
                    {
                        var dt4 = m_GetOtherKeysDefultTable.Clone();
                        foreach (var row in dtemp1)
                            dt4.ImportRow(row);
                        m_Ds.Tables.Add(dt4);
                    }
                }
            }
            // The data set is written with its schema so that reading it back restores the column
            // types and the "No" links.
            m_Ds.WriteXml(CustomProjectPath, XmlWriteMode.WriteSchema);
            // The No columns are dropped after writing, so the next save can add them again with
            // the next plan's number.
            if (Dv != null)
            {
                if (m_GetOtherKeysDefultTable.Columns.Contains("No"))
                    m_GetOtherKeysDefultTable.Columns.Remove("No");
                // These three tables always had "No" added above, while the other-key table had it
                // only if it held rows.
                m_GetParameterTemp.Columns.Remove("No");
                dtSaveParameterData.Columns.Remove("No");
                dtSaveByname.Columns.Remove("No");
            }
        }

        #region 方案管理菜单

        /// <summary>
        /// Only a right-click selects a node. Left-clicks leave TempNode null and show no menu.
        /// </summary>
        private void MyProjectTreeView_MouseUp(object sender, MouseEventArgs e)
        {
            TreeNode TempNode = null;
            if (e.Button == MouseButtons.Right)
                TempNode = MyProjectTreeView.GetNodeAt(e.Location);
            if (TempNode != null)
            {
                MyProjectAddMenu(TempNode);
                popupMenuBlock.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// Rebuilds the menu for the clicked node, and each item carries the node in its Tag. On
        /// the root node, only import and export are enabled. On a plan node, export, delete and
        /// rename are enabled and import is disabled.
        /// </summary>
        private void MyProjectAddMenu(TreeNode m_tn)
        {
            popupMenuBlock.ItemLinks.Clear();
            var inputPro = new BarButtonItem(barManager1, "导入方案");
            inputPro.Glyph = Resources.input_fa;
            inputPro.Tag = m_tn;
            popupMenuBlock.ItemLinks.Add(inputPro);
            inputPro.ItemClick += InputProjectMenu_ItemClick;
            var outputPro = new BarButtonItem(barManager1, "导出方案");
            outputPro.Glyph = Resources.export_fa;
            outputPro.Tag = m_tn;
            popupMenuBlock.ItemLinks.Add(outputPro);
            outputPro.ItemClick += OutputProjectMenu_ItemClick;
            //删除方案菜单
            var DelPro = new BarButtonItem(barManager1, "删除方案");
            DelPro.Glyph = Resources.delete_fa;
            DelPro.Tag = m_tn;
            popupMenuBlock.ItemLinks.Add(DelPro);
            DelPro.ItemClick += DelProjectMenu_ItemClick;
            //重命名方案
            var ReName = new BarButtonItem(barManager1, "重命名方案");
            ReName.Glyph = Resources.rename_fa;
            ReName.Tag = m_tn;
            popupMenuBlock.ItemLinks.Add(ReName);
            ReName.ItemClick += ReNameProjectMenu_ItemClick;
            if (m_tn.Tag.ToString() == "0")
            {
                DelPro.Enabled = false;
                ReName.Enabled = false;
                inputPro.Enabled = true;
            }
            else
            {
                DelPro.Enabled = true;
                ReName.Enabled = true;
                inputPro.Enabled = false;
            }
        }

        private void OutputProjectMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            var ds = ReadCustomProjectInfo();
            //查找当前TreeView选中的结点
            var tn = (TreeNode)((BarButtonItem)e.Item).Tag;
            var FileName = "";
            var newds = new DataSet();
            // The root exports every plan of the current FieldTypeID, while a plan node exports
            // only the plan whose number is in its Tag.
            if (tn.Tag.ToString() == "0")
                newds = FilterDataSet(ds);
            else
                newds = CCommonDataFiter.FilterDataSet(tn.Tag.ToString(), ds);
            // The first table of the filtered set is the plan table, so having no plans blocks the
            // export.
            if (newds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("数据为空，不允许导出！", "系统提示");
                return;
            }
            var saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "自定义方案(*.xml)|*.xml";
            var result = saveFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                FileName = saveFileDialog1.FileName;
                newds.WriteXml(FileName, XmlWriteMode.WriteSchema);
                MessageBox.Show("导出成功！", "系统提示");
            }
        }

        /// <summary>
        /// Copies into a new set the plans of the current FieldTypeID and the rows of the related
        /// tables whose No matches one of them.
        /// </summary>
        public DataSet FilterDataSet(DataSet Ds)
        {
            var newds = new DataSet();
            //复制方案表
            var dvpropro = Ds.Tables[ProjectNameInfo].DefaultView;
            // Setting RowFilter on each DefaultView changes the shared default view of the source
            // tables.
            dvpropro.RowFilter = "BlockType='" + FieldTypeID + "'";
            newds.Tables.Add(dvpropro.ToTable());
            var str = "";
            foreach (DataRowView drv in dvpropro)
                str = str + "No=" + drv[0].ToString() + " or ";
            if (str == "")
            {
                // With no matching plans, the skeleton tables are added after the empty plan
                // table, which stays first, and the set is returned.
                CreateCustomProject(ref newds);
                return newds;
            }
            //对str处理
            str = str.Substring(0, str.Length - 4);

            //复制条件表
            var dvprocon = Ds.Tables["ConditionTable"].DefaultView;
            dvprocon.RowFilter = str;
            newds.Tables.Add(dvprocon.ToTable());

            //复制代码表
            var dvprocode = Ds.Tables["CodeTable"].DefaultView;
            dvprocode.RowFilter = str;
            newds.Tables.Add(dvprocode.ToTable());

            //复制参数表
            var dvPara = Ds.Tables["m_GetParameterTemp"].DefaultView;
            dvPara.RowFilter = str;
            newds.Tables.Add(dvPara.ToTable());

            // The three optional tables are copied only if the source set contains them.
            if (Ds.Tables.Contains("dtSaveByname"))
            {
                //是否不选待定表
                var dvSaveByname = Ds.Tables["dtSaveByname"].DefaultView;
                dvSaveByname.RowFilter = str;
                newds.Tables.Add(dvSaveByname.ToTable());
            }

            if (Ds.Tables.Contains("dtSaveParameterData"))
            {
                //保存的参数值和时间
                var dvSaveParameter = Ds.Tables["dtSaveParameterData"].DefaultView;
                dvSaveParameter.RowFilter = str;
                newds.Tables.Add(dvSaveParameter.ToTable());
            }

            if (Ds.Tables.Contains("m_GetOtherKeysDefultTable"))
            {
                //其他主键对应的实际值
                var dvSaveParameter = Ds.Tables["m_GetOtherKeysDefultTable"].DefaultView;
                dvSaveParameter.RowFilter = str;
                newds.Tables.Add(dvSaveParameter.ToTable());
            }
            return newds;
        }

        #endregion

        #endregion

        #endregion
    }
}
