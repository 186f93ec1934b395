/*
 * Saves the current query setup (the selected tree node, the chosen codes, the chosen fields and
 * the filter conditions) to an XML file, reloads it, and turns it into SQL WHERE fragments for a
 * paged grid search. Saving moves the live CodeList, FieldList and ConditionList tables, plus a
 * one-row copy of BACKView, into a DataSet and writes it without a schema. Loading reads those
 * table names back, finds the tree node by NodeID through CheckTree and ExpandNode, and rebuilds
 * the condition table. Searching builds a new grid and header strip, composes plain and
 * "A."-qualified clauses, and passes them to FillDataControl. BACKView is the state that links
 * loading, saving and searching.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.COMM.EntityClass;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery;

namespace GTA.ZENVOVEL.UI.UClientUI
{
    public partial class DataMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 读取查询条件.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void but_readdata_Click(object sender, EventArgs e)
        {
            // Any failure in the load, including a malformed file or missing columns, ends in the
            // catch block below, which logs it twice and does not rethrow.
            try
            {
                openFileDialog1.Filter = "xml(*.xml)|*.xml";
                openFileDialog1.FileName = string.Empty;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    DataSet ds = new DataSet();
                    XmlReaderSettings settings = new XmlReaderSettings();
                    // With DTD processing prohibited and no resolver, the reader refuses DOCTYPE
                    // content and never fetches external entities while parsing the chosen file.
                    settings.DtdProcessing = DtdProcessing.Prohibit;
                    settings.XmlResolver = null;
                    using (XmlReader reader = XmlReader.Create(openFileDialog1.FileName, settings))
                    {
                        // The file is read without a schema, so every value comes back as a
                        // string; the Convert.ToInt32 calls and the "true" comparison below depend
                        // on this.
                        ds.ReadXml(reader);
                    }
                    // Only the first row's NodeID is used, and it is matched against every root
                    // node in turn, so BACKView ends up as the row of the last matching node
                    // found.
                    if (ds.Tables["DataTreeList"] != null)
                    {
                        for (int i = 0; i < ucDataBaseSelect1.trv_DataList.Nodes.Count; i++)
                        {
                            CheckTree(ucDataBaseSelect1.trv_DataList.Nodes[i], Convert.ToInt32(ds.Tables["DataTreeList"].Rows[0]["NodeID"]));
                        }
                    }
                    // This reads BACKView, so it depends on the tree search above having set it; a
                    // missing CodeList table is passed on as null.
                    GetCodeList(Convert.ToInt32(BACKView["CODETYPEID"]), ds.Tables["CodeList"]);
                    CodeList = ds.Tables["CodeList"];
                    // A CODETYPEID of 0 means the table has no code type, so the code tab is
                    // hidden rather than filled.
                    if (Convert.ToInt32(BACKView["CODETYPEID"]) != 0)
                    {
                        xtraTabPage1.PageVisible = true;
                        GetCodeListTree(Convert.ToInt32(BACKView["CODETYPEID"]), new CGetService().GetTCM_CODETYPE().Tables[0]);///根据已选择的项显示代码树。
                    }
                    else
                    {
                        xtraTabPage1.PageVisible = false;
                    }
                    // The static MODELFILEDT carries the saved field selection only for the length
                    // of this load: it is set here, copied into FieldList, and cleared again after
                    // the if block further down, whatever the outcome.
                    if (ds.Tables["FieldList"] != null && ds.Tables["FieldList"].Rows.Count > 0)
                    {
                        CDataQueryCommon.MODELFILEDT = ds.Tables["FieldList"].Copy();
                    }
                    else
                    {
                        CDataQueryCommon.MODELFILEDT = null;
                    }
                    FieldList = CDataQueryCommon.MODELFILEDT;
                    // When GetTableDataList returns false, the conditions are not restored and the
                    // whole tab control is disabled.
                    if (GetTableDataList(Convert.ToInt32(BACKView["CONCID"])))
                    {
                        DataTable _Condition = ds.Tables["ConditionList"];//获取数据
                        // The condition table is replaced before the check for saved conditions,
                        // so a file with no ConditionList leaves an empty table that has no
                        // columns.
                        uConditionSelect1.Condition = new DataTable();
                        if (_Condition != null)
                        {
                            ds.Tables.Remove(_Condition);
                            // This is called right after the table is replaced and before any row
                            // is created, so the columns written below are in place first.
                            uConditionSelect1.AddNewClumn();
                            for (int i = 0; i < _Condition.Rows.Count; i++)
                            {
                                DataRow newRow = uConditionSelect1.Condition.NewRow();
                                newRow["FieldName"] = _Condition.Rows[i]["FieldName"].ToString();
                                newRow["Fields"] = _Condition.Rows[i]["Fields"].ToString();
                                newRow["Condition"] = _Condition.Rows[i]["Condition"].ToString();
                                newRow["ConditionValue"] = _Condition.Rows[i]["ConditionValue"].ToString();
                                // The comparison is exact and case-sensitive: the "true" written
                                // by WriteXml sets IsNeed, while "True", "1" or an empty value all
                                // give false.
                                if (_Condition.Rows[i]["IsNeed"].ToString() == "true")
                                {
                                    newRow["IsNeed"] = true;
                                }
                                else
                                {
                                    newRow["IsNeed"] = false;
                                }
                                uConditionSelect1.Condition.Rows.Add(newRow);
                            }
                        }
                        // The code tab is selected and the tab control re-enabled so the restored
                        // setup is visible and can be edited at once.
                        xtraTabControl1.SelectedTabPage = xtraTabPage1;
                        if (!xtraTabControl1.Enabled)
                        {
                            xtraTabControl1.Enabled = true;
                        }
                        ButtonShowOrHide(true);
                    }
                    else
                    {
                        xtraTabControl1.Enabled = false;
                    }
                }
                // This runs on every path that does not throw, including a cancelled dialog, so no
                // later caller sees a stale field table.
                CDataQueryCommon.MODELFILEDT = null;
                GC.Collect();
            }
            catch (Exception ex)
            {
                // The error is written both to a local text trace and through the remote log
                // service, and the user gets no message.
                LogManage manage;
                manage = new LogManage();
                manage.m_logger.AttachTraceListen(new TextTraceListen());
                GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity log = manage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "but_readdata_Click", GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.ClientException, GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.Error, ex.ToString(), string.Empty, "读取查询条件异常", string.Empty);
                manage.Wirte(log);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "but_readdata_Click", SERVICE.RalleMex.LogWriteService.EnumLogType.ClientException, SERVICE.RalleMex.LogWriteService.EnumLogLevel.Exception, ex.ToString(), string.Empty, "读取查询条件异常", string.Empty);
            }
        }

        /// <summary>
        ///读取查询条件，并查询到该节点上
        /// </summary>
        /// <param name="node"></param>
        private void ExpandNode(TreeNode node)
        {
            ucDataBaseSelect1.trv_DataList.CollapseAll();
            if (node.Parent != null)
            {
                node.Parent.Expand();
                ExpandNode(node.Parent);
            }
            node.Expand();
            BACKView = (DataRow)node.Tag;

        }

        /// <summary>
        ///读取查询条件
        /// </summary>
        /// <param name="node"></param>
        /// <param name="nodeid"></param>
        private void CheckTree(TreeNode node, int nodeid)
        {
            if (Convert.ToInt32(((DataRow)node.Tag)["NodeID"]) == nodeid)
            {
                ExpandNode(node);
                return;
            }
            if (node.Nodes.Count != 0)
            {
                for (int i = 0; i < node.Nodes.Count; i++)
                {
                    CheckTree(node.Nodes[i], nodeid);
                }
            }
        }

        /// <summary>
        /// 保存查询条件.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void but_savedata_Click(object sender, EventArgs e)
        {
            // If no field tab page is selected, the method logs the fact and returns without
            // writing a file or telling the user.
            try
            {
                saveFileDialog1.Filter = "xml(*.xml)|*.xml";
                saveFileDialog1.FileName = string.Empty;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    DataTable codeList = CodeList;
                    if (codeList == null)
                    {
                        // An empty table stands in for a missing code list, so the file always has
                        // a CodeList table for the loader to read.
                        codeList = new DataTable();
                    }
                    if (((XtraTabControl)ucTabPageIndexControl1.Controls[0]).SelectedTabPage == null)
                    {
                        LogManage manage;
                        manage = new LogManage();
                        manage.m_logger.AttachTraceListen(new TextTraceListen());
                        GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity log = manage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "but_savedata_Click", GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.ClientException, GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.Error, "((DevExpress.XtraTab.XtraTabControl)this.ucTabPageIndexControl1.Controls[0]).SelectedTabPage == null", string.Empty, "当前获取的SelectedTabPage为NULL", string.Empty);
                        manage.Wirte(log);
                        Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "but_savedata_Click", SERVICE.RalleMex.LogWriteService.EnumLogType.ClientException, SERVICE.RalleMex.LogWriteService.EnumLogLevel.Exception, "((DevExpress.XtraTab.XtraTabControl)this.ucTabPageIndexControl1.Controls[0]).SelectedTabPage == null", string.Empty, "当前获取的SelectedTabPage为NULL", string.Empty);
                        return;
                    }

                    // The field list comes from the UCFieldSelect that is the first control on the
                    // selected page of the inner tab control.
                    DataTable fieldList = ((UCFieldSelect)((XtraTabControl)ucTabPageIndexControl1.Controls[0]).SelectedTabPage.Controls[0]).FieldCodeList;
                    DataTable condition = uConditionSelect1.Condition;
                    DataSet ds = new DataSet();
                    // A DataTable can belong to only one DataSet, so each live table is detached
                    // before it is added. They are moved, not copied, and keep the new names
                    // afterwards.
                    if (fieldList.DataSet != null && fieldList.DataSet.Tables.Count > 0)
                    {
                        fieldList.DataSet.Tables.Remove(fieldList);
                    }
                    if (codeList.DataSet != null && codeList.DataSet.Tables.Count > 0)
                    {
                        codeList.DataSet.Tables.Remove(codeList);
                    }
                    // These names must match the ones but_readdata_Click looks up: FieldList,
                    // CodeList, ConditionList and DataTreeList.
                    fieldList.TableName = "FieldList";
                    codeList.TableName = "CodeList";
                    ds.Tables.Add(codeList);
                    ds.Tables.Add(fieldList);
                    if (condition != null)
                    {
                        if (condition.DataSet != null)
                        {
                            condition.DataSet.Tables.Remove(condition);
                        }
                        condition.TableName = "ConditionList";
                        ds.Tables.Add(condition);
                    }
                    DataRow currentView = BACKView;
                    // The columns are added by name only, so they are string-typed, and every
                    // value of BACKView is stored as text; the loader reads back only NodeID from
                    // it.
                    DataTable dt = new DataTable();//存储查询节点的编号和名称.
                    for (int i = 0; i < currentView.Table.Columns.Count; i++)
                    {
                        dt.Columns.Add(currentView.Table.Columns[i].ColumnName);
                    }
                    DataRow newRow = dt.NewRow();
                    for (int i = 0; i < currentView.Table.Columns.Count; i++)
                    {
                        newRow[i] = currentView[i];
                    }
                    dt.TableName = "DataTreeList";
                    dt.Rows.Add(newRow);
                    ds.Tables.Add(dt);
                    // WriteXml is called without a schema, so column types are not written, and on
                    // reload every value comes back as text.
                    ds.WriteXml(saveFileDialog1.FileName);
                    MessageBoxService.ShowMessageBox(Properties.Resources.SavedSuccess);
                }

            }

            catch (Exception ex)
            {
                LogManage manage;
                manage = new LogManage();
                manage.m_logger.AttachTraceListen(new TextTraceListen());
                GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity log = manage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "but_savedata_Click", GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.ClientException, GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.Error, ex.ToString(), string.Empty, "保存查询条件异常", string.Empty);
                manage.Wirte(log);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "but_savedata_Click", SERVICE.RalleMex.LogWriteService.EnumLogType.ClientException, SERVICE.RalleMex.LogWriteService.EnumLogLevel.Exception, ex.ToString(), string.Empty, "保存查询条件异常", string.Empty);
            }

        }

        /// <summary>
        /// 搜索数据.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void but_searchdata_Click(object sender, EventArgs e)
        {
            // Exceptions from QueryData_Common, including the ArgumentException thrown for an
            // unknown condition field or a bad IS value, are logged here and no query runs.
            try
            {
                QueryData_Common();
            }

            catch (Exception ex)
            {
                LogManage manage;
                manage = new LogManage();
                manage.m_logger.AttachTraceListen(new TextTraceListen());
                GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity log = manage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "but_searchdata_Click", GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.ClientException, GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.Error, ex.ToString(), string.Empty, "搜索数据异常", string.Empty);
                manage.Wirte(log);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "but_searchdata_Click", SERVICE.RalleMex.LogWriteService.EnumLogType.ClientException, SERVICE.RalleMex.LogWriteService.EnumLogLevel.Exception, ex.ToString(), string.Empty, "搜索数据异常", string.Empty);
            }
        }

        /// <summary>
        /// 判断字段名是否属于当前表的字段列表.
        /// </summary>
        private static bool IsTableField(DataTable fieldList, string name)
        {
            if (fieldList == null || !fieldList.Columns.Contains("FLDNAME"))
            {
                return false;
            }
            foreach (DataRow row in fieldList.Rows)
            {
                if (string.Equals(row["FLDNAME"].ToString(), name, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 根据所选字段、代码和条件查询数据.
        /// </summary>
        private void QueryData_Common()
        {
            xtc_SerachTable.SelectedTabPageIndex = 0;
            if (BACKView == null)
            {
                MessageBoxService.ShowMessageBox(Properties.Resources.CanNotDataSearch);
                return;
            }
            // The first result page is cleared before the field check, so an empty field selection
            // leaves that page empty.
            xtc_SerachTable.TabPages[0].Controls.Clear();
            DataTable codeList = CodeList;
            XtraTabPage selectedPage = ((XtraTabControl)ucTabPageIndexControl1.Controls[0]).SelectedTabPage;
            DataTable fieldList = ((UCFieldSelect)selectedPage.Controls[0]).FieldCodeList;
            DataTable condition = uConditionSelect1.Condition;
            UCGridControl grid = new UCGridControl();
            grid.Dock = DockStyle.Fill;
            grid.UCGridMouseUp = true;
            grid.UCSetPopupMenuItem = Menu_Grid;
            grid.UCIsAllowMultiSelect = true;
            grid.UCFocusedColumnChanged = true;
            grid.UCAllowColumnMoving = false;
            grid.GetRowEvent += new UCGridControl.GetRowsView(uccon_GetRowEvent);
            // The selected tab page's Tag row supplies the table id, table name, database name and
            // time-key flag, which are kept in form fields for later paging and export.
            DataRow tableRow = (DataRow)selectedPage.Tag;
            TableID = Convert.ToInt32(tableRow["TBID"]);
            TableName = tableRow["TBNAME"].ToString();
            DBName = tableRow["DBName"].ToString();
            m_ISHASTIMEKEY = Convert.ToInt32(tableRow["ISHASTIMEKEY"]);
            // Only fields in the current language, marked selected and belonging to this table are
            // used, in ShowOrder order; this order sets both the grid columns and the fieldNames
            // array.
            DataView selectedFields = new DataView(fieldList, string.Format("LANGTYPEID='{0}' AND IsSelect=true and TBID='{1}'", CDataQueryCommon.m_LangTypeID, TableID), "ShowOrder asc", DataViewRowState.CurrentRows);
            string[] fieldNames = new string[selectedFields.Count];
            string[] conditions = null;
            string[] specialConditions = null;
            if (selectedFields.Count == 0)
            {
                MessageBoxService.ShowMessageBox(Properties.Resources.PleaseSelectField);
                return;
            }

            PanelControl topPanel = new PanelControl();
            m_Navigation = new UCPageNavigation();
            m_Label = new LabelControl();
            m_Label.Size = new Size(400, 35);
            m_Label.AutoSizeMode = LabelAutoSizeMode.None;
            m_Label.Dock = DockStyle.Left;
            m_Label.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Underline);
            m_Label.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            m_Label.MouseMove += new MouseEventHandler(_label_MouseMove);
            m_Label.Click += new EventHandler(_label_Click);
            m_Navigation.Dock = DockStyle.Right;
            SimpleButton exportButton = new SimpleButton();
            exportButton.Size = new Size(30, 16);
            exportButton.ToolTip = Properties.Resources.ExportCurrentData;
            exportButton.Dock = DockStyle.Right;
            exportButton.ButtonStyle = BorderStyles.Default;
            exportButton.Click += new EventHandler(_ExportBtn_Click);
            exportButton.Paint += new PaintEventHandler(_ExportBtn_Paint);
            topPanel.Controls.Add(exportButton);
            m_Navigation.PageIndexChanged += new PageIndexChangedCallBack(ucpage_PageIndexChanged);
            topPanel.Controls.Add(m_Navigation);
            topPanel.Controls.Add(m_Label);
            topPanel.Size = new Size(400, 35);
            topPanel.Dock = DockStyle.Top;

            for (int i = 0; i < selectedFields.Count; i++)
            {
                AddColumn column = new AddColumn();
                fieldNames[i] = selectedFields[i]["FLDNAME"].ToString();
                column.Key = selectedFields[i]["FLDNAME"].ToString();
                column.Value = selectedFields[i]["TITLE"].ToString();
                column.ColumnTagValue = selectedFields[i].Row;
                // The data-type list is fetched from the service once for each selected field; if
                // no row matches DATATYPEID, the column's data type is left unset.
                DataSet dataTypes = new CGetService().GetTCM_DATATYPE();
                DataView dataTypeView = dataTypes.Tables[0].DefaultView;
                dataTypeView.RowFilter = string.Format("DATATYPEID={0}", selectedFields[i]["DATATYPEID"]);
                if (dataTypeView.Count > 0)
                {
                    column.COLUMNDATATYPE = dataTypeView[0]["TYPENAME"].ToString();
                }
                grid.UCNewGridColumns.Add(column);
                // The shared progress counter advances once per field here and once per condition
                // further down.
                ProcessBar.CProcessCommonClass.CellOver++;
                ProcessBar.CProcessCommonClass.SetProgress();
            }
            grid.DataGridView.OptionsView.ColumnAutoWidth = false;
            grid.Tag = TableID;
            // The grid is added before the top panel. Under WinForms docking, the control added
            // later is docked first, so the panel takes the top strip and the grid fills the rest.
            xtc_SerachTable.TabPages[0].Controls.Add(grid);
            xtc_SerachTable.TabPages[0].Controls.Add(topPanel);

            if (condition != null && condition.Rows.Count != 0)
            {
                conditions = new string[condition.Rows.Count];
                specialConditions = new string[condition.Rows.Count];
                for (int i = 0; i < condition.Rows.Count; i++)
                {
                    string sqlCode = CCommonMethod.GetSqlCode(condition.Rows[i]["Condition"].ToString());
                    string fields = condition.Rows[i]["Fields"].ToString();
                    string conditionValue = condition.Rows[i]["ConditionValue"].ToString();
                    // Every condition field must name a field of the table, whether or not it is
                    // selected, or the query is aborted with an exception before any SQL is built.
                    if (!IsTableField(fieldList, fields))
                    {
                        throw new ArgumentException("Unknown condition field: " + fields);
                    }
                    // An empty operator code leaves the whole clause to CCommonMethod.GetSqlValue,
                    // called once with the bare field and once with the "A." prefix.
                    if (sqlCode == string.Empty)
                    {
                        conditions[i] = CCommonMethod.GetSqlValue(conditionValue, fields);
                        specialConditions[i] = CCommonMethod.GetSqlValue(conditionValue, "A." + fields);
                    }
                    else if (sqlCode == " not like " || sqlCode == " like ")
                    {
                        // Single quotes are doubled and the value is wrapped in %...%; for field
                        // NAME, value O'Neil and " like ", the clause is NAME like '%O''Neil%'.
                        string safeValue = conditionValue.Replace("'", "''");
                        conditions[i] = fields + sqlCode + "'%" + safeValue + "%'";
                        specialConditions[i] = "A." + fields + sqlCode + "'%" + safeValue + "%'";
                    }
                    else if (sqlCode == "IS" || sqlCode == "IS NOT")
                    {
                        // IS and IS NOT accept only NULL, trimmed and in any case, and the value
                        // is normalised, so " null " with IS gives "NAME IS NULL".
                        if (!string.Equals(conditionValue.Trim(), "NULL", StringComparison.OrdinalIgnoreCase))
                        {
                            throw new ArgumentException("Invalid IS condition value: " + conditionValue);
                        }
                        conditionValue = "NULL";
                        conditions[i] = string.Format("{0} {1} {2}", fields, sqlCode, conditionValue);
                        specialConditions[i] = string.Format("A.{0} {1} {2}", fields, sqlCode, conditionValue);
                    }
                    else
                    {
                        // Any other operator code is placed between the field and the value, which
                        // is quoted with its single quotes doubled.
                        string safeValue = conditionValue.Replace("'", "''");
                        conditions[i] = fields + sqlCode + "'" + safeValue + "'";
                        specialConditions[i] = "A." + fields + sqlCode + "'" + safeValue + "'";
                    }
                    // The connector in front of row i comes from the IsNeed flag of row i-1: true
                    // gives "and (...)", false gives "or (...)". For rows X (true), Y (false) and
                    // Z, the result reads "X and (Y) or (Z)". The first row never has a connector.
                    if (i != 0)
                    {
                        if (Convert.ToBoolean(condition.Rows[i - 1]["IsNeed"]))
                        {
                            conditions[i] = "and (" + conditions[i] + ")";
                            specialConditions[i] = "and (" + specialConditions[i] + ")";
                        }
                        else
                        {
                            conditions[i] = "or (" + conditions[i] + ")";
                            specialConditions[i] = "or (" + specialConditions[i] + ")";
                        }
                    }
                    ProcessBar.CProcessCommonClass.CellOver++;
                    ProcessBar.CProcessCommonClass.SetProgress();
                }
            }

            string conditionSql = string.Empty;
            string specialConditionSql = string.Empty;
            if (conditions != null)
            {
                // Each clause is followed by a space and the whole is wrapped, so X and "and (Y)"
                // become " AND (X and (Y) )".
                foreach (string item in conditions)
                {
                    conditionSql += string.Format("{0} ", item);
                }
                foreach (string item in specialConditions)
                {
                    specialConditionSql += string.Format("{0} ", item);
                }
            }
            if (conditionSql != null && conditionSql != string.Empty)
            {
                conditionSql = " AND (" + conditionSql + ")";
            }
            if (specialConditionSql != null && specialConditionSql != string.Empty)
            {
                specialConditionSql = " AND (" + specialConditionSql + ")";
            }

            string codeCondition = string.Empty;
            string specialCodeCondition = string.Empty;
            if (codeList != null && codeList.Rows.Count != 0)
            {
                // "IsSelect" on its own is a boolean filter expression, so only the code rows
                // marked as selected are kept.
                DataView selectedCodes = new DataView(codeList, "IsSelect", string.Empty, DataViewRowState.CurrentRows);
                string codes = string.Empty;
                for (int i = 0; i < selectedCodes.Count; i++)
                {
                    // Each code is quoted, with its quotes doubled, and followed by a comma; codes
                    // A and B give "'A','B',", and the trailing comma is cut before use.
                    codes = string.Format("{0}'{1}',", codes, selectedCodes[i]["CODE"].ToString().Replace("'", "''"));
                }
                if (codes != null && codes != string.Empty)
                {
                    DataSet aloneFields = new CGetService().GetALONE_FLDS_VIEW();
                    DataView keyFieldView = aloneFields.Tables[0].DefaultView;
                    // The code key field is the first FLDNAME, by SHOWORDER, for this table, the
                    // code keyword id and the current language.
                    keyFieldView.RowFilter = string.Format("TBID = {0} and KID = {1} and LANGTYPEID={2}", TableID, CDataQueryCommon.m_CodeKeyWord, CDataQueryCommon.m_LangTypeID);
                    keyFieldView.Sort = "SHOWORDER";
                    if (keyFieldView.Count > 0)
                    {
                        string codeValues = codes.Substring(0, codes.Length - 1);
                        codeCondition = string.Format(" {0} in ({1})", keyFieldView[0]["FLDNAME"], codeValues);
                        specialCodeCondition = string.Format(" A.{0} in ({1})", keyFieldView[0]["FLDNAME"], codeValues);
                    }
                    else
                    {
                        // With no key field the search stops: the error is logged, the pager is
                        // reset to no pages, the label shows zero records, and no data is fetched.
                        LogManage manage;
                        manage = new LogManage();
                        manage.m_logger.AttachTraceListen(new TextTraceListen());
                        GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity log = manage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "QueryData_Common", GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.ClientException, GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.Error, keyFieldView.RowFilter.ToString(), string.Empty, "找不到代码关键字", string.Empty);
                        manage.Wirte(log);
                        Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "QueryData_Common", SERVICE.RalleMex.LogWriteService.EnumLogType.ClientException, SERVICE.RalleMex.LogWriteService.EnumLogLevel.Exception, keyFieldView.RowFilter.ToString(), string.Empty, "找不到代码关键字", string.Empty);
                        UCPageNavigation navigation = GetCurrentUCPageNavigationInPage();
                        // The handler is detached while PageCount is set to 1 and then 0, so
                        // neither assignment reaches ucpage_PageIndexChanged.
                        navigation.PageIndexChanged -= new PageIndexChangedCallBack(ucpage_PageIndexChanged);
                        navigation.PageCount = 1;
                        navigation.PageCount = 0;
                        navigation.PageIndexChanged += new PageIndexChangedCallBack(ucpage_PageIndexChanged);
                        if (m_Label != null)
                        {
                            m_Label.Text = string.Format(Properties.Resources.LabelTextToolTip, 0, PageSize);
                            m_Label.ToolTip = Properties.Resources.LabelToolTip;
                            if (m_Label.Text.Length > 0)
                            {
                                // The label width is estimated from its first character: above 127
                                // gives 10 pixels per character, otherwise 6, so a 20-character
                                // text is 200 or 120 pixels wide.
                                char firstChar = m_Label.Text[0];
                                if (firstChar > 127)
                                {
                                    m_Label.Size = new Size(m_Label.Text.Length * 10, 35);
                                }
                                else
                                {
                                    m_Label.Size = new Size(m_Label.Text.Length * 6, 35);
                                }
                            }
                        }
                        return;
                    }
                }
            }

            // The code and condition filters are merged here. With both, the result is " and (F in
            // (...)) and (1=1  AND (...) )". With only codes it is " and (F in (...))"; with only
            // conditions, " and 1=1  AND (...)"; with neither, both strings stay empty.
            if (codeCondition != string.Empty && conditionSql != string.Empty)
            {
                conditionSql = " and (" + codeCondition + ") and (1=1 " + conditionSql + ")";
                specialConditionSql = " and (" + specialCodeCondition + ") and (1=1 " + specialConditionSql + ")";
            }
            else if (codeCondition != string.Empty && conditionSql == string.Empty)
            {
                conditionSql = " and (" + codeCondition + ")";
                specialConditionSql = " and (" + specialCodeCondition + ")";
            }
            else if (codeCondition == string.Empty && conditionSql != string.Empty)
            {
                conditionSql = " and 1=1 " + conditionSql;
                specialConditionSql = " and 1=1 " + specialConditionSql;
            }
            // The field names and both clause strings are stored in GetConditionList as well as
            // passed to FillDataControl below.
            GetConditionList.FieldList = fieldNames;
            GetConditionList.ConditionList = conditionSql;
            GetConditionList.SpecialConditionList = specialConditionSql;
            // The pager is reset with its handler detached, so the reset does not trigger a page
            // load; pageNo is set to 1 while the pager's CurrentPage is 0.
            m_Navigation.PageIndexChanged -= new PageIndexChangedCallBack(ucpage_PageIndexChanged);
            m_Navigation.CurrentPage = 0;
            m_Navigation.PageCount = 1;
            m_Navigation.PageCount = 0;
            pageNo = 1;
            m_Navigation.PageIndexChanged += new PageIndexChangedCallBack(ucpage_PageIndexChanged);
            // The final argument true is passed on every new search from this method.
            FillDataControl(fieldNames, conditionSql, specialConditionSql, true);
        }
    }
}
