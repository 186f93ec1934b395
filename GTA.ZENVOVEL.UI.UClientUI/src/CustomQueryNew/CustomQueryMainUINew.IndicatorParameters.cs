/*
 * Builds indicator condition rows and the filter text that goes with them. When a keyword row is
 * picked, GetCurrentNodeRowItem handles system fields (flag 1) from service tables, and
 * LoadCustomIndicator handles every other flag from a local XML file. Both fill one new
 * m_GetIndicatorsData row, write its parameter rows into m_GetParameterTemp through
 * GetSystemParameterInfo, and rebind the condition list on the UI thread. Parameter values, titles
 * and date kinds are derived from each keyword's KEYTYPE code, and GetParaValueExpession later
 * turns the stored parameter rows into a condition string. Rows are tagged with m_ModelTypeID, and
 * ids, list contents and expressions are all scoped to that value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew
{
    public partial class CustomQueryMainUINew : DevExpress.XtraEditors.XtraForm
    {
        #region 择股指标二期功能
        /// <summary>
        /// Adds the selected keyword as a new condition row. A Flag of 1 takes the system-field
        /// path, and any other flag passes the row to LoadCustomIndicator, which treats ConcID as a
        /// custom indicator Guid. Nothing happens when the row is null or ConcID is empty; a DBNull
        /// ConcID also counts as empty because its ToString() is empty. int.Parse throws if Flag is
        /// not numeric.
        /// </summary>
        private void GetCurrentNodeRowItem(System.Data.DataRow _drView)
        {
            #region 根据选择的关键词加载相应的参数窗体

            if (null != _drView && null != _drView["ConcID"] && _drView["ConcID"].ToString() != string.Empty)
            {
                // Flag is parsed from text, so values such as "1" and " 1" both reach the system
                // branch only if int.Parse accepts them.
                int i_Flag = int.Parse(_drView["Flag"].ToString());
                if (i_Flag == 1)
                {
                    // This is a direct cast, so ConcID must be stored as an int in the row; a
                    // string value would throw here even though the earlier check passed.
                    int i_ConcID = (int)_drView["ConcID"];

                    System.Data.DataTable dt_fld = new System.Data.DataTable();
                    System.Data.DataSet ds_TSM_FLDS = new System.Data.DataSet();
                    // The field table is fetched from the service on every selection; it is not
                    // cached in this method.
                    ds_TSM_FLDS = new GTA.ZENVOVEL.UI.UClientUI.Common.CGetService().GetTSM_FLDS();

                    if (ds_TSM_FLDS != null && ds_TSM_FLDS.Tables.Count > 0)
                    {
                        dt_fld = ds_TSM_FLDS.Tables[0];
                        //根据选择的服务关键词得到字段列表中该关键词所在行
                        if (dt_fld != null)
                        {
                            // The filter runs on a copy, so setting RowFilter and Sort does not
                            // change the view of the service's table. Rows must match the current
                            // language and the concept, and the row whose KID equals the code
                            // keyword is excluded.
                            System.Data.DataView dtfldView = dt_fld.Copy().DefaultView;
                            dtfldView.RowFilter = string.Format("LangTypeID = '{0}' and ConcID = '{1}' and KID <> {2}", GTA.ZENVOVEL.UI.UClientUI.Common.CDataQueryCommon.m_LangTypeID, i_ConcID, GTA.ZENVOVEL.UI.UClientUI.Common.CDataQueryCommon.m_CodeKeyWord);
                            dtfldView.Sort = "ShowOrder";
                            // Only the first row by ShowOrder is used. If no row is left, the else
                            // branch writes the same message to both loggers.
                            if (dtfldView.Count > 0)
                            {

                                string TBID = dtfldView[0]["TBID"].ToString();
                                string FLDNAME = dtfldView[0]["FLDNAME"].ToString();
                                // unitid must be numeric text; int.Parse throws on an empty or
                                // DBNull value.
                                int Unitid = int.Parse(dtfldView[0]["unitid"].ToString());

                                //生成对象标示
                                string strConListID = GetConListID();
                                //获取指标表中选择时间
                                GetCodeKeysFldName();
                                // Both lookups run before any column is filled. The later key-type
                                // and key-id columns are read from m_GetKeyTypeTable after these
                                // calls.
                                GetMarkettypeCode(TBID);
                                // An empty TBID adds nothing and sets bNodeCount instead.
                                if (null != TBID && TBID != string.Empty)
                                {
                                    // NewRow only creates a detached row with the table's schema.
                                    // It is not in m_GetIndicatorsData until Rows.Add below, so
                                    // GetConListID above counted only the existing rows.
                                    System.Data.DataRow dr = m_GetIndicatorsData.NewRow();
                                    dr["gc_id"] = strConListID;
                                    dr["gc_name"] = dtfldView[0]["title"].ToString();
                                    // The default parameter text is built from the table id and
                                    // concept id before the operator and data columns are left
                                    // blank for the user to fill in.
                                    dr["gc_parameter"] = GetParameterDefult(TBID, i_ConcID);
                                    dr["gc_operator"] = "";
                                    dr["gc_data"] = "";
                                    dr["gc_unit"] = GetParameterUnit(Unitid);
                                    dr["gc_show"] = true;
                                    dr["gc_fldid"] = dtfldView[0]["FLDID"].ToString();
                                    dr["gc_Unitid"] = Unitid;
                                    dr["gc_DataType"] = GetDataTypeValue(dtfldView[0]["DATATYPEID"].ToString());
                                    // These two calls return comma-joined KEYTYPE and KID lists
                                    // from m_GetKeyTypeTable, for example "4,5" and "12,13" for
                                    // two keys. GetParameterKidAll also replaces those kids in
                                    // m_GetParameterTable.
                                    dr["gc_keytype"] = GetParameterTypeAll();
                                    dr["gc_keyid"] = GetParameterKidAll();
                                    dr["gc_flag"] = _drView["flag"];
                                    dr["gc_fldname"] = FLDNAME;
                                    dr["gc_tbname"] = GetSelectTBname(TBID);
                                    // A fresh Guid is generated for system fields, while custom
                                    // indicators reuse their XML Guid. GetSystemParameterInfo only
                                    // looks up parameter rows by Guid on the custom path.
                                    dr["gc_guid"] = System.Guid.NewGuid().ToString();
                                    dr["gc_exp"] = "";
                                    dr["gc_dbname"] = GetDBname(TBID);
                                    dr["gc_tbid"] = TBID;
                                    dr["gc_ModeType"] = m_ModelTypeID;

                                    // At 254 or more rows, counted across all model types, the new
                                    // row is dropped without a message on this path.
                                    if (m_GetIndicatorsData.Rows.Count < 254)
                                    {
                                        // Parameter rows are written before the indicator row is
                                        // added. Both use the same gc_id, which links them later
                                        // in GetParaValueExpession.
                                        GetSystemParameterInfo(dr);//参数信息
                                        m_GetIndicatorsData.Rows.Add(dr);

                                        System.Data.DataTable dtConditionList = new System.Data.DataTable();
                                        dtConditionList = m_GetIndicatorsData.Clone();
                                        // Only rows of the current model type are copied into a
                                        // table with the same schema. Other model types stay in
                                        // m_GetIndicatorsData but are not shown.
                                        System.Data.DataRow[] drs = m_GetIndicatorsData.Select("gc_ModeType='" + m_ModelTypeID + "'");
                                        if (drs.Length > 0)
                                        {
                                            for (int i = 0; i < drs.Length; i++)
                                            {
                                                dtConditionList.Rows.Add(drs[i].ItemArray);
                                            }
                                        }

                                        // Binding a copy means later edits to m_GetIndicatorsData
                                        // do not reach the list until it is rebound.
                                        System.Data.DataView indicatorView = dtConditionList.Copy().DefaultView;

                                        BindListDelegate methodDel = new BindListDelegate(BindList);
                                        System.Data.DataView otherDataView = new System.Data.DataView();
                                        otherDataView = null;
                                        // 线程安全的访问控件方式
                                        base.Invoke(methodDel, otherDataView);
                                        base.Invoke(methodDel, indicatorView);
                                    }
                                }
                                else
                                {
                                    // Set when the first field row has no TBID, so no condition
                                    // row is added.
                                    bNodeCount = true;
                                }
                            }
                            else
                            {
                                // The same error text goes to two loggers: the BLL LogManage with
                                // a text trace listener at level High, and the Log service at
                                // level Middle.
                                GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage m_myLogManage = new GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                                m_myLogManage.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                                GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity o_LogEntity = m_myLogManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew",
                                                                                                                    "GetCurrentNodeRowItem",
                                                                                                                    GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.Error,
                                                                                                                    GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.High,
                                                                                                                    "在字段表中找不到除代码关键字以外的其他关键字",
                                                                                                                    string.Empty,
                                                                                                                    "在字段表中找不到除代码关键字以外的其他关键字",
                                                                                                                    string.Empty);
                                m_myLogManage.Wirte(o_LogEntity);
                                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew",
                                                  "GetCurrentNodeRowItem",
                                                  GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.Error,
                                                  GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Middle,
                                                  "在字段表中找不到除代码关键字以外的其他关键字",
                                                  string.Empty,
                                                  "在字段表中找不到除代码关键字以外的其他关键字",
                                                  string.Empty);
                            }
                        }
                    }
                }
                else
                {
                    // Any non-1 flag is handled as a custom indicator, and its ConcID is used as
                    // the Guid key in the XML tables.
                    LoadCustomIndicator(_drView);
                }
            }

            #endregion
        }
        /// <summary>
        /// 获取数据库名称
        /// </summary>
        /// <param name="tbid">表id</param>
        /// <returns>数据库名称</returns>
        private string GetDBname(string tbid)
        {
            string dbname = string.Empty;
            System.Data.DataSet ds_ds = new GTA.ZENVOVEL.UI.UClientUI.Common.CGetService().GetTableView();
            if (null != ds_ds && ds_ds.Tables.Count > 0)
            {
                System.Data.DataTable dttable = ds_ds.Tables[0];
                if (dttable.Rows.Count > 0)
                {
                    // The filter is applied to a copy, so the service's table view keeps its own
                    // RowFilter.
                    System.Data.DataView dv = dttable.Copy().DefaultView;
                    dv.RowFilter = string.Format("TBID = '{0}'", tbid);
                    if (dv.Count > 0)
                        dbname = dv[0]["DBname"].ToString();
                }
            }
            return dbname;
        }
        /// <summary>
        /// 获取当前用户所拥有权限的库数据
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataTable GetDataBaseInformation()
        {
            System.Data.DataTable dtDataBase = new System.Data.DataTable();
            UserDataConfig userConfig = UserDataConfig.Instance;
            GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.Customer customer = userConfig.UserInfo;
            System.Data.DataSet dsDataBase = new GTA.ZENVOVEL.UI.UClientUI.Common.CGetService().GetUserDataBase(customer);
            if (dsDataBase != null && dsDataBase.Tables.Count > 0)
            {
                dtDataBase = dsDataBase.Tables[0];
            }
            else
            {
                GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage m_myLogManage = new GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                m_myLogManage.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity o_LogEntity = m_myLogManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CCommonMethod",
                                                                                                    "GetDataBaseInformation",
                                                                                                    GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.Error,
                                                                                                    GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.High,
                                                                                                    "获取当前用户所拥有权限的库数据为空",
                                                                                                    string.Empty,
                                                                                                    "获取当前用户所拥有权限的库数据为空",
                                                                                                    string.Empty);
                m_myLogManage.Wirte(o_LogEntity);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CCommonMethod",
                                  "GetDataBaseInformation",
                                  GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.Error,
                                  GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Middle,
                                  "获取当前用户所拥有权限的库数据为空",
                                  string.Empty,
                                  "获取当前用户所拥有权限的库数据为空",
                                  string.Empty);
            }
            return dtDataBase;
        }
        /// <summary>
        /// 获取数据库的权限时间条件
        /// </summary>
        /// <param name="_DBNAME">数据库名称</param>
        /// <returns></returns>
        public static string GetPopedomCondition(string _DBNAME)
        {
            System.Data.DataTable dtDataBase = GetDataBaseInformation();
            string strBeginTime = string.Empty;
            string strEndTime = string.Empty;
            string strCondition = string.Empty;
            if (dtDataBase.Rows.Count > 0)
            {
                for (int i = 0; i < dtDataBase.Rows.Count; i++)
                {
                    if (dtDataBase.Rows[i]["DBNAME"].ToString().Trim().ToLower() == _DBNAME.Trim().ToLower())
                    {
                        // Convert.ToDateTime throws on text it cannot parse, and nothing in this
                        // method catches that. Only the date part is kept by the yyyy-MM-dd
                        // format.
                        DateTime beginTime = Convert.ToDateTime(dtDataBase.Rows[i]["BTIME"].ToString());
                        strBeginTime = beginTime.ToString("yyyy-MM-dd");
                        strEndTime = Convert.ToDateTime(dtDataBase.Rows[i]["ETIME"].ToString()).ToString("yyyy-MM-dd");
                    }
                }
                if (strBeginTime != null && strEndTime != null && strBeginTime != string.Empty && strEndTime != string.Empty)
                {
                    strCondition = string.Format(" (BUSINESSTIME BETWEEN '{0}' and '{1}') ", strBeginTime, strEndTime);
                }
            }
            return strCondition;
        }
        /// <summary>
        /// 获取系统中关键字的类型和值
        /// </summary>
        /// <param name="dr"></param>
        private void GetSystemParameterInfo(System.Data.DataRow dr)
        {
            if (!(dr[0] is System.DBNull) && dr[0].ToString().Length >= 1)
            {
                string strFlag = dr["gc_flag"].ToString();
                if (strFlag == "1")
                {
                    // One parameter row is written per key-type row, and gc_showorder holds its
                    // index. For example, three key rows give showorders 0, 1 and 2, all with the
                    // same gc_id.
                    if (m_GetKeyTypeTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < m_GetKeyTypeTable.Rows.Count; i++)
                        {


                            System.Data.DataRow drow = m_GetParameterTemp.NewRow();
                            drow["gc_id"] = dr["gc_id"];
                            drow["gc_ParamName"] = m_GetKeyTypeTable.Rows[i]["DESCRIPTION"].ToString();
                            drow["gc_FldParam"] = m_GetKeyTypeTable.Rows[i]["TITLE"].ToString();
                            // The value, trade-day marker and title are each looked up again by
                            // KID in the same table, so every lookup uses the first row for that
                            // kid.
                            drow["gc_ParamValue"] = GetParameterValue(m_GetKeyTypeTable, m_GetKeyTypeTable.Rows[i]["KID"].ToString());
                            drow["gc_ParamType"] = m_GetKeyTypeTable.Rows[i]["KEYTYPE"].ToString();
                            drow["gc_showorder"] = i;
                            drow["gc_dateorder"] = "0";
                            drow["gc_TradeDay"] = GetDateType(m_GetKeyTypeTable, m_GetKeyTypeTable.Rows[i]["KID"].ToString());
                            drow["gc_flag"] = dr["gc_flag"];
                            drow["gc_TimeType"] = 0;
                            drow["gc_byname"] = "";
                            drow["gc_customType"] = "";
                            drow["gc_paraSetType"] = 1;
                            drow["gc_ParamTile"] = GetParameterTile(m_GetKeyTypeTable, m_GetKeyTypeTable.Rows[i]["KID"].ToString());
                            drow["gc_ParamKid"] = m_GetKeyTypeTable.Rows[i]["KID"].ToString();
                            drow["gc_ModeType"] = m_ModelTypeID;
                            m_GetParameterTemp.Rows.Add(drow);
                        }
                    }
                }
                else
                {
                    //参数表中可能有不止一个参数设置 guid是唯一确认关键词表中关键词的guid
                    if (dtParameterData.Rows.Count > 0)
                    {
                        //自定义指标
                        string strGuid = dr["gc_guid"].ToString();
                        // All parameter rows for this Guid are used. The Guid is concatenated into
                        // the filter, so it must not contain a quote.
                        System.Data.DataRow[] dr1 = dtParameterData.Select("Guid='" + strGuid + "'");
                        for (int i = 0; i < dr1.Length; i++)
                        {
                            System.Data.DataRow drow = m_GetParameterTemp.NewRow();
                            drow["gc_id"] = dr["gc_id"];
                            drow["gc_FldParam"] = dr1[i]["TITLE"].ToString();
                            drow["gc_ParamValue"] = GetParameterValue(dr1[i].Table, dr1[i]["KID"].ToString());
                            drow["gc_ParamType"] = dr1[i]["KEYTYPE"].ToString();
                            drow["gc_showorder"] = i;
                            drow["gc_dateorder"] = "0";
                            drow["gc_TradeDay"] = GetDateType(dr1[i].Table, dr1[i]["KID"].ToString());
                            drow["gc_flag"] = dr["gc_flag"];
                            drow["gc_TimeType"] = 0;
                            drow["gc_byname"] = dr1[i]["ByName"].ToString().Trim();
                            drow["gc_ParamTile"] = GetParameterTile(dr1[i].Table, dr1[i]["KID"].ToString());
                            drow["gc_ParamKid"] = dr1[i]["KID"].ToString();
                            drow["gc_ModeType"] = m_ModelTypeID;

                            // These three checks run in order, and a later non-empty column
                            // overwrites the earlier ones. NewCustomName sets set type 1,
                            // MergeNewCustom sets type 2 with trade day 0, and Constant sets type
                            // 3 with the constant as both the custom type and the value. A row
                            // matching none of them leaves gc_ParamName, gc_customType and
                            // gc_paraSetType at their column defaults.
                            if (dr1[i]["NewCustomName"].ToString().Trim().Length > 0)
                            {
                                drow["gc_ParamName"] = dr1[i]["NewCustomName"].ToString();
                                drow["gc_customType"] = dr1[i]["NewCustomName"].ToString().Trim();
                                drow["gc_paraSetType"] = 1;
                            }
                            if (dr1[i]["MergeNewCustom"].ToString().Trim().Length > 0)
                            {
                                string sParamName = dr1[i]["MergeNewCustom"].ToString(); ;
                                drow["gc_ParamName"] = sParamName;
                                drow["gc_customType"] = sParamName;
                                drow["gc_paraSetType"] = 2;
                                drow["gc_TradeDay"] = 0;
                            }
                            if (dr1[i]["Constant"].ToString().Trim().Length > 0)
                            {
                                // For a constant, the display name comes from KeyWord rather than
                                // from the custom name columns.
                                drow["gc_ParamName"] = dr1[i]["KeyWord"].ToString();
                                drow["gc_customType"] = dr1[i]["Constant"].ToString().Trim();
                                drow["gc_paraSetType"] = 3;
                                drow["gc_TradeDay"] = 0;
                                drow["gc_ParamValue"] = dr1[i]["Constant"].ToString().Trim();
                            }
                            m_GetParameterTemp.Rows.Add(drow);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 获取日期类型
        /// </summary>
        /// <param name="m_GetKeyTypeTable"></param>
        /// <param name="strkid"></param>
        /// <returns></returns>
        private string GetDateType(System.Data.DataTable m_GetKeyTypeTable, string strkid)
        {
            string strParameterType = string.Empty;
            // The kid is trimmed and quoted, so the table's kid column is compared as text, and
            // only the first match is used.
            System.Data.DataRow[] dr1 = m_GetKeyTypeTable.Select("kid='" + strkid.Trim() + "'");
            if (dr1.Length > 0)
            {
                if (dr1[0]["KEYTYPE"].ToString() == "3")
                {
                    strParameterType = "0";
                }
                if (dr1[0]["KEYTYPE"].ToString() == "4")
                {
                    strParameterType = "0";
                }
                if (dr1[0]["KEYTYPE"].ToString() == "5")
                {
                    strParameterType = "8";
                }
                if (dr1[0]["KEYTYPE"].ToString() == "6")
                {
                    strParameterType = "0";
                }
                if (dr1[0]["KEYTYPE"].ToString() == "7")
                {
                    strParameterType = "8";
                }
                if (dr1[0]["KEYTYPE"].ToString() == "8")
                {
                    strParameterType = "0";
                }
                if (dr1[0]["KEYTYPE"].ToString() == "9")
                {
                    strParameterType = "0";
                }
                if (dr1[0]["KEYTYPE"].ToString() == "10")
                {
                    strParameterType = "0";
                }
            }
            return strParameterType;
        }
        /// <summary>
        /// 获取时间参数的表头名称
        /// </summary>
        /// <param name="m_GetKeyTypeTable"></param>
        /// <param name="strkid"></param>
        /// <returns></returns>
        private string GetParameterTile(System.Data.DataTable m_GetKeyTypeTable, string strkid)
        {
            string strParameterValue = string.Empty;
            System.Data.DataRow[] dr1 = m_GetKeyTypeTable.Select("kid='" + strkid.Trim() + "'");
            if (dr1.Length > 0)
            {
                // For type 3, the title is empty when m_GetOtherKeysDefultTable is null, empty, or
                // has no row for this kid.
                if (dr1[0]["KEYTYPE"].ToString() == "3" && null != m_GetOtherKeysDefultTable && m_GetOtherKeysDefultTable.Rows.Count > 0)
                {
                    System.Data.DataRow[] dr2 = m_GetOtherKeysDefultTable.Select("KID ='" + strkid.Trim() + "'");
                    if (dr2.Length > 0)
                    {
                        strParameterValue = dr2[0]["title"].ToString();
                    }
                }
                if (dr1[0]["KEYTYPE"].ToString() == "4")
                {
                    DateTime dt = DateTime.Now;
                    DateTime dt1 = dt.Date;
                    strParameterValue = dt1.ToString("yyyy-MM-dd");
                }
                if (dr1[0]["KEYTYPE"].ToString() == "5")
                {
                    // The shown text is a fixed label, while GetParameterValue stores today's date
                    // for the same type.
                    strParameterValue = "最新一期(MRQ)";
                }
                if (dr1[0]["KEYTYPE"].ToString() == "6")
                {
                    DateTime dt = DateTime.Now;
                    DateTime dt1 = dt.Date;
                    strParameterValue = dt1.ToString("yyyy");
                }
                if (dr1[0]["KEYTYPE"].ToString() == "7")
                {
                    strParameterValue = "最新";
                }
                if (dr1[0]["KEYTYPE"].ToString() == "8")
                {
                    DateTime dt1 = DateTime.Now;
                    // The week is DayOfYear / 7 plus one with integer division. For example, day
                    // 32 gives 32 / 7 = 4, so week 5, written as the current year followed by
                    // "-05". Days 364 to 366 give week 53.
                    int lastWeek = Convert.ToInt32(dt1.DayOfYear / 7) + 1;
                    // A one-digit week is padded with a leading zero by the second branch, so both
                    // forms have two digits after the dash. DateTime.Now is read again here rather
                    // than reusing dt1.
                    if (lastWeek.ToString().Length == 2)
                    {
                        strParameterValue = DateTime.Now.Year.ToString() + "-" + lastWeek.ToString();
                    }
                    if (lastWeek.ToString().Length == 1)
                    {
                        strParameterValue = DateTime.Now.Year.ToString() + "-0" + lastWeek.ToString();
                    }
                }
                if (dr1[0]["KEYTYPE"].ToString() == "9")
                {
                    DateTime dt = DateTime.Now;
                    DateTime dt1 = dt.Date;
                    strParameterValue = dt1.ToString("yyyy-MM");
                }
                if (dr1[0]["KEYTYPE"].ToString() == "10")
                {
                    DateTime dt = DateTime.Now;
                    strParameterValue = dt.Date.ToString("yyyy");
                }
            }
            return strParameterValue;
        }
        /// <summary>
        /// 获取时间参数的值
        /// </summary>
        /// <param name="m_GetKeyTypeTable"></param>
        /// <param name="strkid"></param>
        /// <returns></returns>
        private string GetParameterValue(System.Data.DataTable m_GetKeyTypeTable, string strkid)
        {
            string strParameterValue = string.Empty;
            System.Data.DataRow[] dr1 = m_GetKeyTypeTable.Select("kid='" + strkid.Trim() + "'");
            if (dr1.Length > 0)
            {
                if (dr1[0]["KEYTYPE"].ToString() == "3" && null != m_GetOtherKeysDefultTable && m_GetOtherKeysDefultTable.Rows.Count > 0)
                {
                    System.Data.DataRow[] dr2 = m_GetOtherKeysDefultTable.Select("KID ='" + strkid.Trim() + "'");
                    if (dr2.Length > 0)
                    {
                        strParameterValue = dr2[0]["value"].ToString();
                    }
                }
                if (dr1[0]["KEYTYPE"].ToString() == "4")
                {
                    DateTime dt = DateTime.Now;
                    DateTime dt1 = dt.Date;
                    strParameterValue = dt1.ToString("yyyy-MM-dd");
                }
                if (dr1[0]["KEYTYPE"].ToString() == "5")
                {
                    DateTime dt = DateTime.Now;
                    DateTime dt1 = dt.Date;
                    strParameterValue = dt1.ToString("yyyy-MM-dd");
                }
                if (dr1[0]["KEYTYPE"].ToString() == "6")
                {
                    DateTime dt = DateTime.Now;
                    DateTime dt1 = dt.Date;
                    strParameterValue = dt1.ToString("yyyy");
                }
                if (dr1[0]["KEYTYPE"].ToString() == "7")
                {
                    DateTime dt = DateTime.Now;
                    DateTime dt1 = dt.Date;
                    strParameterValue = dt1.ToString("yyyy-MM-dd");
                }
                if (dr1[0]["KEYTYPE"].ToString() == "8")
                {
                    DateTime dt1 = DateTime.Now;
                    // Uses the same week formula as the title, so the stored value and the shown
                    // title agree for type 8, for example both giving year "-05" on day 32.
                    int lastWeek = Convert.ToInt32(dt1.DayOfYear / 7) + 1;
                    if (lastWeek.ToString().Length == 2)
                    {
                        strParameterValue = DateTime.Now.Year.ToString() + "-" + lastWeek.ToString();
                    }
                    if (lastWeek.ToString().Length == 1)
                    {
                        strParameterValue = DateTime.Now.Year.ToString() + "-0" + lastWeek.ToString();
                    }
                }
                if (dr1[0]["KEYTYPE"].ToString() == "9")
                {
                    DateTime dt = DateTime.Now;
                    DateTime dt1 = dt.Date;
                    strParameterValue = dt1.ToString("yyyy-MM");
                }
                if (dr1[0]["KEYTYPE"].ToString() == "10")
                {
                    DateTime dt = DateTime.Now;
                    strParameterValue = dt.Date.ToString("yyyy");
                }
            }
            return strParameterValue;
        }
        /// <summary>
        /// 组合查询表达式
        /// </summary>
        /// <param name="selectid"></param>
        /// <param name="stralias"></param>
        /// <param name="dbname"></param>
        /// <param name="strCodeFldname"></param>
        /// <returns></returns>
        private string GetParaValueExpession(string selectid, string stralias, string dbname, string strCodeFldname)
        {
            string expession = string.Empty;
            //获取指标表数据库条件
            string strPopedomCondition = GetPopedomCondition(dbname);
            expession = strPopedomCondition;
            string strdt = string.Empty;
            //过滤指标表中有相应选择的参数
            if (stralias == null || stralias.Length == 0)
            {
                //直接选择关键词
                strdt = "gc_id='" + selectid + "' and gc_ModeType='" + m_ModelTypeID + "'";
            }
            else
            {
                //里面选择; 添加多张表查询
                strdt = "gc_id='" + selectid + "' and gc_byname='" + stralias + "' and gc_ModeType='" + m_ModelTypeID + "'";
            }
            // The matching rows are copied into a clone of m_GetParameterTemp so they can be
            // sorted by gc_ParamType without changing the shared table's default view.
            System.Data.DataRow[] dra = m_GetParameterTemp.Select(strdt);
            System.Data.DataTable dtTemp = m_GetParameterTemp.Clone();
            if (dra.Length > 0)
            {
                for (int i = 0; i < dra.Length; i++)
                {
                    System.Data.DataRow dr = dtTemp.NewRow();
                    dr.ItemArray = dra[i].ItemArray;
                    dtTemp.Rows.Add(dr);
                }
            }

            System.Data.DataView dv = dtTemp.DefaultView;
            dv.Sort = "gc_ParamType";
            System.Data.DataTable dt1 = dv.ToTable();

            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                string strFldParam = dt1.Rows[i]["gc_FldParam"].ToString();
                // Single quotes in values are doubled before the value is placed inside quotes.
                // Field names in gc_FldParam are added as they are.
                string strParamValue = dt1.Rows[i]["gc_ParamValue"].ToString().Trim().Replace("'", "''");
                string strParamType = dt1.Rows[i]["gc_ParamType"].ToString().Trim();
                // The comparison depends on the type. Types 3, 8, 9 and 10 use equals, 4 uses <=,
                // 6 uses a like prefix ending in %, and 5 and 7 use <= when trade-day is "8" and
                // equals otherwise. For example, field F of type 6 with value "2023" adds " and F
                // like '2023%'".
                if (strParamType == "3")
                {
                    expession = expession + " and " + strFldParam + " = '" + strParamValue + "'";
                }
                if (strParamType == "4")
                {
                    expession = expession + " and " + strFldParam + "<='" + strParamValue + "'";
                }
                if (strParamType == "5")
                {
                    if (dt1.Rows[i]["gc_TradeDay"].ToString().Trim() == "8")
                    {
                        expession = expession + " and " + strFldParam + " <= '" + strParamValue + "'";

                    }
                    else
                    {
                        expession = expession + " and " + strFldParam + " = '" + strParamValue + "'";
                    }
                }
                if (strParamType == "6")
                {
                    expession = expession + " and " + strFldParam + " like '" + strParamValue + "%'";
                }
                if (strParamType == "7")
                {
                    if (dt1.Rows[i]["gc_TradeDay"].ToString().Trim() == "8")
                    {
                        expession = expession + " and " + strFldParam + " <= '" + strParamValue + "'";

                    }
                    else
                    {
                        expession = expession + " and " + strFldParam + " = '" + strParamValue + "'";
                    }
                }
                if (strParamType == "8")
                {
                    expession = expession + " and " + strFldParam + " = '" + strParamValue + "'";
                }
                if (strParamType == "9")
                {
                    expession = expession + " and " + strFldParam + " = '" + strParamValue + "'";
                }
                if (strParamType == "10")
                {
                    expession = expession + " and " + strFldParam + " = '" + strParamValue + "'";
                }
            }
            // The check runs on the sorted copy. A type-4 parameter, or a 5 or 7 parameter whose
            // trade-day is "8", is enough to add the group by clause.
            System.Data.DataRow[] dr1 = dt1.Select("gc_ParamType='4'");
            System.Data.DataRow[] dr3 = dt1.Select("gc_TradeDay='8'");
            if (dr1.Length > 0 || dr3.Length > 0)
            {
                expession = expession + " group by " + strCodeFldname;
            }
            return expession;
        }

        /// <summary>
        /// 载入自定义指标
        /// </summary>
        /// <param name="_drView"></param>
        private void LoadCustomIndicator(System.Data.DataRow _drView)
        {
            string strGuid = _drView["ConcID"].ToString();
            System.Data.DataSet dsCustomIndicator = new System.Data.DataSet();
            try
            {
                string strFilePath = System.IO.Path.Combine(UserDataConfig.GetApplicationPath(), UserDataConfig.configXml.GetTypeVaule(GTA.ZENVOVEL.COMM.CommonClass.EnumClass.ClientConfigEnmu.UserClientSystemPath));
                strFilePath = System.IO.Path.Combine(strFilePath, "CustomIndicatorsData.xml");
                // ReadXml fills the four named tables. If the file has no BaseInfo table, the next
                // access to it throws into the empty catch.
                dsCustomIndicator.ReadXml(strFilePath);
                dtBaseInfo = dsCustomIndicator.Tables["BaseInfo"];
                dtParatersInfo = dsCustomIndicator.Tables["ParatersInfo"];
                dtParameterData = dsCustomIndicator.Tables["ParameterData"];
                dtByName = dsCustomIndicator.Tables["ByName"];
                if (dtBaseInfo.Rows.Count > 0)
                {
                    // Only the first BaseInfo row with this Guid is used. With no match, no
                    // condition row is added, but the code-key lookup below still runs.
                    System.Data.DataRow[] dr = dtBaseInfo.Select("Guid='" + strGuid + "'");
                    if (dr.Length > 0)
                    {
                        string Guid = dr[0]["Guid"].ToString();
                        System.Data.DataRow drTemp;
                        drTemp = m_GetIndicatorsData.NewRow();
                        drTemp["gc_id"] = GetConListID();
                        drTemp["gc_name"] = dr[0]["CustomName"].ToString();
                        // This call must come before CustomKeyType and CustomKeyID because it
                        // rebuilds dtKid, which those two read. Changing the order would give them
                        // the previous indicator's keys.
                        drTemp["gc_parameter"] = GetCustomParameterDefult(Guid, dtParameterData);
                        drTemp["gc_operator"] = "";
                        drTemp["gc_data"] = "";
                        drTemp["gc_unit"] = "";
                        drTemp["gc_show"] = true;
                        drTemp["gc_fldid"] = 0;
                        drTemp["gc_Unitid"] = 0;
                        // The data type text is built from the XML's Precision and Digit, for
                        // example Precision 18 and Digit 2 give "n(18,2)".
                        drTemp["gc_DataType"] = "n(" + dr[0]["Precision"].ToString() + "," + dr[0]["Digit"].ToString() + ")";
                        drTemp["gc_keytype"] = CustomKeyType();
                        drTemp["gc_keyid"] = CustomKeyID();
                        drTemp["gc_flag"] = _drView["flag"];
                        drTemp["gc_fldname"] = "";
                        drTemp["gc_tbname"] = "";
                        drTemp["gc_guid"] = Guid;
                        // A custom indicator keeps its own expression text and leaves the field,
                        // table and database names empty, unlike the system path.
                        drTemp["gc_exp"] = dr[0]["DataBaseExpression"].ToString();
                        drTemp["gc_dbname"] = "";
                        drTemp["gc_ModeType"] = m_ModelTypeID;
                        // As on the system path, 254 rows across all model types is the limit.
                        // Here, reaching it sets bNodeCount.
                        if (m_GetIndicatorsData.Rows.Count < 254)
                        {
                            GetSystemParameterInfo(drTemp);//参数信息
                            m_GetIndicatorsData.Rows.Add(drTemp);

                            System.Data.DataTable dtConditionList = new System.Data.DataTable();
                            dtConditionList = m_GetIndicatorsData.Clone();
                            System.Data.DataRow[] drs = m_GetIndicatorsData.Select("gc_ModeType='" + m_ModelTypeID + "'");
                            if (drs.Length > 0)
                            {
                                for (int i = 0; i < drs.Length; i++)
                                {
                                    dtConditionList.Rows.Add(drs[i].ItemArray);
                                }
                            }

                            System.Data.DataView indicatorView = dtConditionList.Copy().DefaultView;

                            BindListDelegate methodDel = new BindListDelegate(BindList);
                            System.Data.DataView otherDataView = new System.Data.DataView();
                            otherDataView = null;
                            // 线程安全的访问控件方式
                            base.Invoke(methodDel, otherDataView);
                            base.Invoke(methodDel, indicatorView);
                        }
                        else
                        {
                            bNodeCount = true;
                        }

                    }
                }
                // The TITLE of the first parameter row of this guid is used to find the code key
                // and the market type.
                System.Data.DataRow[] drParam = dtParameterData.Select("Guid='" + strGuid + "'");
                if (drParam.Length > 0)
                {
                    // Only the first parameter row's TITLE is used to find the table whose code
                    // key and market type apply to the whole indicator.
                    string strFldname = drParam[0]["TITLE"].ToString().Trim();
                    GetCustomCodeKeys(strFldname);
                }

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 根据字段名称，获取代码关键字
        /// </summary>
        /// <param name="strfldname"></param>
        private void GetCustomCodeKeys(string strfldname)
        {
            GetCodeKeysFldName();
            System.Data.DataRow[] drFldName = GetCodeKeysFldNameTB.Select("FLDNAME='" + strfldname + "'");
            string strTBID = drFldName[0]["TBID"].ToString();
            GetMarkettypeCode(strTBID);
        }
        /// <summary>
        /// 获取自定义指标的关键字类型
        /// </summary>
        /// <returns></returns>
        private string CustomKeyType()
        {
            string strKeyType = string.Empty;

            if (dtKid.Rows.Count > 0)
            {
                for (int i = 0; i < dtKid.Rows.Count; i++)
                {
                    if (i == 0)
                    {
                        strKeyType = dtKid.Rows[i]["KEYTYPE"].ToString();
                    }
                    else
                    {
                        strKeyType = strKeyType + "," + dtKid.Rows[i]["KEYTYPE"].ToString();
                    }
                }
            }
            return strKeyType;
        }
        /// <summary>
        /// 获取自定义指标的关键字ID
        /// </summary>
        /// <returns></returns>
        private string CustomKeyID()
        {
            string strKeyType = string.Empty;

            if (dtKid.Rows.Count > 0)
            {
                for (int i = 0; i < dtKid.Rows.Count; i++)
                {
                    if (i == 0)
                    {
                        strKeyType = dtKid.Rows[i]["KID"].ToString();
                    }
                    else
                    {
                        strKeyType = strKeyType + "," + dtKid.Rows[i]["KID"].ToString();
                    }
                }
            }
            return strKeyType;
        }
        /// <summary>
        /// 获取自定义指标的输入项
        /// </summary>
        /// <param name="strGuid"></param>
        /// <param name="dtParameterData"></param>
        /// <returns></returns>
        private string GetCustomParameterDefult(string strGuid, System.Data.DataTable dtParameterData)
        {
            string parameter = string.Empty;
            if (dtParameterData.Rows.Count > 0)
            {
                dtKid = new System.Data.DataTable();
                System.Data.DataView dv = dtParameterData.Copy().DefaultView;
                dv.RowFilter = string.Format("Guid = '{0}'", strGuid);
                System.Data.DataTable dt1 = dv.ToTable();
                // The four columns are added only when the Guid has rows. Without rows, dtKid
                // stays a new table with no columns, so CustomKeyType and CustomKeyID return empty
                // strings.
                if (dt1.Rows.Count > 0)
                {
                    dtKid.Columns.Add("KEYTYPE", System.Type.GetType("System.String"));
                    dtKid.Columns.Add("DESCRIPTION", System.Type.GetType("System.String"));
                    dtKid.Columns.Add("KID", System.Type.GetType("System.String"));
                    dtKid.Columns.Add("TITLE", System.Type.GetType("System.String"));
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        if (dt1.Rows[i]["ParemeterType"].ToString() == "设置为新指标参数")
                        {
                            System.Data.DataRow dr = dtKid.NewRow();
                            dr["KEYTYPE"] = dt1.Rows[i]["KEYTYPE"].ToString();
                            dr["DESCRIPTION"] = dt1.Rows[i]["NewCustomName"].ToString();
                            dr["KID"] = dt1.Rows[i]["KID"].ToString();
                            dr["TITLE"] = dt1.Rows[i]["TITLE"].ToString();
                            dtKid.Rows.Add(dr);
                        }
                    }
                }
                parameter = GetParameterDefultComposition(dtKid);
            }
            return parameter;
        }
        /// <summary>
        /// 绑定条件列表
        /// </summary>
        /// <param name="dv"></param>
        private void BindList(System.Data.DataView dv)
        {
            ucConditionList1.PropertyConditionList = dv;
        }
        /// <summary>
        /// 生成对象标示
        /// </summary>
        private string GetConListID()
        {
            string strConListID = string.Empty;

            System.Data.DataTable dt = m_GetIndicatorsData;
            System.Data.DataRow[] dr = m_GetIndicatorsData.Select("gc_ModeType='" + m_ModelTypeID + "'");
            if (dt.Rows != null && dr != null)
            {
                int i = dr.Length + 1;
                strConListID = "#" + i;
            }
            return strConListID;
        }
        /// <summary>
        /// 焦点选中ID
        /// </summary>
        /// <returns></returns>
        private int GetFousetID()
        {
            int FousetID = -1;
            System.Data.DataRow[] dr = m_GetIndicatorsData.Select("gc_ModeType='" + m_ModelTypeID + "'");

            FousetID = dr.Length;
            return FousetID;
        }
        /// <summary>
        /// 获取选中的时间类型
        /// </summary>
        /// <returns></returns>
        private string GetParameterTypeAll()
        {
            string desc = string.Empty;
            if (m_GetKeyTypeTable != null && m_GetKeyTypeTable.Rows.Count > 0)
            {
                for (int i = 0; i < m_GetKeyTypeTable.Rows.Count; i++)
                {
                    if (i == 0)
                    {
                        desc = m_GetKeyTypeTable.Rows[0]["keytype"].ToString();
                    }
                    else
                    {
                        desc += "," + m_GetKeyTypeTable.Rows[i]["keytype"].ToString();
                    }
                }
            }
            return desc;
        }
        /// <summary>
        ///  获取选中的关键字ID
        /// </summary>
        /// <returns></returns>
        private string GetParameterKidAll()
        {
            string kid = string.Empty;
            if (m_GetKeyTypeTable != null && m_GetKeyTypeTable.Rows.Count > 0)
            {
                for (int i = 0; i < m_GetKeyTypeTable.Rows.Count; i++)
                {
                    string strkid = m_GetKeyTypeTable.Rows[i]["kid"].ToString();
                    if (m_GetParameterTable.Rows.Count > 0)
                    {
                        // The kid is added to the filter without quotes, so this filter compares
                        // kid as a number, unlike the quoted filters elsewhere.
                        System.Data.DataRow[] dr = m_GetParameterTable.Select("kid=" + strkid);
                        for (int j = 0; j < dr.Length; j++)
                        {
                            m_GetParameterTable.Rows.Remove(dr[j]);
                        }

                    }
                    if (i == 0)
                    {
                        kid = m_GetKeyTypeTable.Rows[0]["kid"].ToString();
                    }
                    else
                    {
                        kid += "," + m_GetKeyTypeTable.Rows[i]["kid"].ToString();
                    }
                }
                // Merge adds the current key rows after the old ones are removed, which keeps a
                // repeated selection of the same key from adding a second copy.
                m_GetParameterTable.Merge(m_GetKeyTypeTable);
            }
            return kid;
        }
        #endregion
    }
}
