/*
 * Builds default parameter descriptions for a selected table and runs custom-query data extraction
 * for the main query form. GetParameterDefult filters the field view by language and table and
 * turns each field's KID into key rows through GetParameterType. It hands the deduplicated rows to
 * GetParameterDefultComposition, which joins one label per key type and, for code keys, also
 * rewrites the shared m_GetOtherKeysDefultTable. Block menu handlers store named code groups in an
 * XML file, and the extract command checks its input before DataSearch runs on a background thread
 * and passes results back to the grid through BeginInvoke.
 */
namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew
{
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using GTA.ZENVOVEL.BLL.BLogWriteBLL;
    using Log = GTA.ZENVOVEL.UI.UClientUI.Log;
    using GTA.ZENVOVEL.COMM.CommonClass;
    using GTA.ZENVOVEL.COMM.EntityClass.Log;
    using GTA.ZENVOVEL.SERVICE.RalleMex;
    using LogWriteService = GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService;
    using GTA.ZENVOVEL.UI.UClientUI.Common;
    using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomCode;
    using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicatorsSelect;
    using GTA.ZENVOVEL.UI.UClientUI.Properties;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Threading;
    using System.Windows.Forms;

    public partial class CustomQueryMainUINew : DevExpress.XtraEditors.XtraForm
{
        /// <summary>
        /// Returns a semicolon-joined default description for the table id. It returns an empty
        /// string when the id is null or empty, when the service returns no tables, or when no
        /// field row passes the filter. As a side effect it replaces m_GetKeyTypeTable with the
        /// collected key rows, but only when at least one field row matched; otherwise the field
        /// keeps its earlier value.
        /// </summary>
        private string GetParameterDefult(string _TBIDStr, int _concID)
        {
            string strDefult = string.Empty;
            if ((_TBIDStr != null) && (_TBIDStr != ""))
            {
                DataTable dtFLDS = new DataTable();
                DataSet dsFLDS = new DataSet();
                CGetService _CGetService = new CGetService();
                // A fresh service object and a fresh copy of the field view are fetched on every
                // call, so nothing is cached between calls.
                dsFLDS = _CGetService.GetALONE_FLDS_VIEW();
                if ((dsFLDS != null) && (dsFLDS.Tables.Count > 0))
                {
                    dtFLDS = dsFLDS.Tables[0];
                    if (dtFLDS != null)
                    {
                        // The filter and sort act on a copy, so the service table and its
                        // DefaultView keep their own settings.
                        DataView dvFLDS = dtFLDS.Copy().DefaultView;
                        // Both values are quoted, so LangTypeID and TBID are compared as text. KID
                        // > 1 drops fields whose KID is 0 or 1, and sorting by ShowOrder makes
                        // keys collect in display order.
                        dvFLDS.RowFilter = string.Format("LangTypeID = '{0}' and TBID = '{1}' and KID > 1 ", CDataQueryCommon.m_LangTypeID, _TBIDStr);
                        dvFLDS.Sort = "ShowOrder";
                        if (dvFLDS.Count > 0)
                        {
                            // readydt starts with no columns; the first Merge takes its schema
                            // from the first non-empty key table.
                            DataTable readydt = new DataTable();
                            //遍历显示关键字顺序[根据登录语言显示关键字]
                            for (int k = 0; k < dvFLDS.Count; k++)
                            {
                                // A DBNull KID turns into an empty string here, and int.Parse then
                                // throws; that exception is not caught in this method.
                                int keysKid = int.Parse(dvFLDS[k]["KID"].ToString());
                                DataTable dts = GetParameterType(keysKid);
                                if (dts.Rows.Count == 0)
                                {
                                    continue;
                                }
                                // A key whose keytype and kid pair is already collected is
                                // skipped. Two fields that map to the same key then give only one
                                // part in the default description. If the key is not found, dts is
                                // empty and the key is skipped.
                                if (readydt.Rows.Count > 0)//去除重复的关键字
                                {
                                    // Only the first row of the key table is compared, while Merge
                                    // adds all of its rows. The flag is set on any match, and the
                                    // table is merged only when none matched. Example: fields with
                                    // KIDs 5, 7 and 5 in show order give rows for 5 and 7 only.
                                    bool MoveTable = false;
                                    for (int j = 0; j < readydt.Rows.Count; j++)
                                    {
                                        if (readydt.Rows[j]["keytype"].ToString() == dts.Rows[0]["keytype"].ToString() && readydt.Rows[j]["kid"].ToString() == dts.Rows[0]["kid"].ToString())
                                        {
                                            MoveTable = true;
                                        }
                                    }
                                    if (MoveTable == false)
                                    {
                                        readydt.Merge(dts, true);
                                    }
                                }
                                else
                                {
                                    readydt.Merge(dts, true);
                                }
                            }
                            m_GetKeyTypeTable = readydt;
                            strDefult = GetParameterDefultComposition(readydt);
                        }
                        else
                        {
                            //写日志
                            LogManage _LogMg = new LogManage();
                            // The failure is logged twice, once through LogManage with a text
                            // trace listener and once through the static Log.WriteErrorLog, and
                            // the method then returns the empty string.
                            _LogMg.m_logger.AttachTraceListen(new TextTraceListen());
                            LogEntity logtemp = _LogMg.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew", "GetParameterDefult", EnumLogType.Continuance, EnumLogLevel.Serious, "在字段表中找不到除代码关键字以外的其他关键字", string.Empty, "在字段表中找不到除代码关键字以外的其他关键字", string.Empty);
                            _LogMg.Wirte(logtemp);
                            Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew", "GetParameterDefult", LogWriteService.EnumLogType.Continuance, LogWriteService.EnumLogLevel.Unknown, "在字段表中找不到除代码关键字以外的其他关键字", string.Empty, "在字段表中找不到除代码关键字以外的其他关键字", string.Empty);
                        }
                    }
                }
            }

            return strDefult;
        }

        /// <summary>
        /// Looks up the table rows for the current language and the given TBID, stores all of them
        /// in m_GetTbname and returns the tbname of the first. When nothing matches, it returns the
        /// empty string and leaves m_GetTbname unchanged. A null id formats as TBID = '' and so
        /// matches only rows with an empty TBID.
        /// </summary>
        private string GetSelectTBname(string _TBIDStr)
        {
            string strDefult = string.Empty;

            DataSet dsTABLE = new DataSet();
            CGetService _CGetService = new CGetService();
            dsTABLE = _CGetService.GetTableView();
            if ((dsTABLE != null) && (dsTABLE.Tables.Count > 0))
            {
                DataTable dtTABLE = dsTABLE.Tables[0];
                if (dtTABLE != null)
                {
                    DataView dvTABLE = dtTABLE.Copy().DefaultView;
                    dvTABLE.RowFilter = string.Format("LangTypeID = '{0}' and TBID = '{1}' ", CDataQueryCommon.m_LangTypeID, _TBIDStr);
                    if (dvTABLE.Count > 0)
                    {
                        m_GetTbname = dvTABLE.ToTable();
                        // No Sort is set, so the first row follows the table's own row order.
                        strDefult = dvTABLE.ToTable().Rows[0]["tbname"].ToString();
                    }
                }
            }
            return strDefult;
        }

        /// <summary>
        /// Walks the key rows in order and appends "DESCRIPTION：value" for each recognised keytype,
        /// separated by "；". Rows whose keytype is outside 2 to 10 add nothing, and time-based
        /// values use the local clock at call time. Example: a keytype 4 row described X followed
        /// by a keytype 9 row described Y gives "X：yyyy-MM-dd；Y：yyyy-MM", filled with today's
        /// values.
        /// </summary>
        private string GetParameterDefultComposition(DataTable dtKeysType)
        {
            string strDefult = string.Empty;
            if (dtKeysType.Rows.Count > 0)
            {
                for (int k = 0; k < dtKeysType.Rows.Count; k++)
                {
                    #region 年(ANN)
                    // Keytype 2 and keytype 7 append the same fixed suffix text, and keytypes 6
                    // and 10 both append the current four-digit year.
                    if (dtKeysType.Rows[k]["keytype"].ToString() == "2")
                    {
                        // The first piece starts the string with no separator, and every later
                        // piece gets the full-width semicolon in front. Because of the Trim check,
                        // a string holding only whitespace is also replaced instead of appended
                        // to.
                        if (strDefult.ToString().Trim().Length == 0)
                        {
                            strDefult = dtKeysType.Rows[k]["DESCRIPTION"].ToString() + "：最新";
                        }
                        else
                        {
                            strDefult = strDefult + "；" + dtKeysType.Rows[k]["DESCRIPTION"].ToString() + "：最新";
                        }
                    }
                    #endregion
                    #region 日期(DAY)
                    if (dtKeysType.Rows[k]["keytype"].ToString() == "4")
                    {
                        if (strDefult.ToString().Trim().Length == 0)
                        {
                            // In a custom pattern "-" is a literal, so the current culture does
                            // not change the "yyyy-MM-dd" layout.
                            strDefult = dtKeysType.Rows[k]["DESCRIPTION"].ToString() + "：" + System.DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else
                        {
                            strDefult = strDefult + "；" + dtKeysType.Rows[k]["DESCRIPTION"].ToString() + "：" + System.DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                    }
                    #endregion

                    #region 最新一期(MRQ)
                    if (dtKeysType.Rows[k]["keytype"].ToString() == "5")
                    {
                        if (strDefult.ToString().Trim().Length == 0)
                        {
                            strDefult = dtKeysType.Rows[k]["DESCRIPTION"].ToString() + "：最新一期(MRQ)";
                        }
                        else
                        {
                            strDefult = strDefult + "；" + dtKeysType.Rows[k]["DESCRIPTION"].ToString() + "：最新一期(MRQ)";
                        }
                    }
                    #endregion
                    #region 年度(YEAR)
                    if (dtKeysType.Rows[k]["keytype"].ToString() == "6")
                    {
                        if (strDefult.ToString().Trim().Length == 0)
                        {
                            strDefult = dtKeysType.Rows[k]["DESCRIPTION"].ToString() + "：" + System.DateTime.Now.Date.ToString("yyyy");
                        }
                        else
                        {
                            strDefult = strDefult + "；" + dtKeysType.Rows[k]["DESCRIPTION"].ToString() + "：" + System.DateTime.Now.Date.ToString("yyyy");
                        }
                    }
                    #endregion
                    #region 最新(LT)
                    if (dtKeysType.Rows[k]["keytype"].ToString() == "7")
                    {
                        if (strDefult.ToString().Trim().Length == 0)
                        {
                            strDefult = dtKeysType.Rows[k]["DESCRIPTION"].ToString() + "：最新";
                        }
                        else
                        {
                            strDefult = strDefult + "；" + dtKeysType.Rows[k]["DESCRIPTION"].ToString() + "：最新";
                        }
                    }
                    #endregion
                    #region 周度
                    if (dtKeysType.Rows[k]["keytype"].ToString() == "8")
                    {
                        DateTime dateTime = DateTime.Now;
                        // The week number is DayOfYear / 7 + 1 with integer division. Days 1 to 6
                        // give week 1, day 7 gives week 2 and day 45 gives week 7. The result runs
                        // from 1 to 53, so only the one-digit and two-digit branches below are
                        // ever needed.
                        int iWeek = Convert.ToInt32(dateTime.DayOfYear / 7) + 1;  
                        string defultWeek = string.Empty;
                        if (iWeek.ToString().Length == 2)
                        {
                            defultWeek = System.DateTime.Now.Year.ToString() + "-" + iWeek;
                        }
                        // Single-digit weeks are zero-padded, so week 7 becomes "-07" after the
                        // year, while week 11 stays "-11".
                        if (iWeek.ToString().Length == 1)
                        {
                            defultWeek = System.DateTime.Now.Year.ToString() + "-0" + iWeek;  
                        }
                        if (strDefult.ToString().Trim().Length == 0)
                        {
                            strDefult = dtKeysType.Rows[k]["DESCRIPTION"].ToString() + "：" + defultWeek;
                        }
                        else
                        {
                            strDefult = strDefult + "；" + dtKeysType.Rows[k]["DESCRIPTION"].ToString() + "：" + defultWeek;
                        }
                    }
                    #endregion
                    #region 月度
                    if (dtKeysType.Rows[k]["keytype"].ToString() == "9")
                    {
                        if (strDefult.ToString().Trim().Length == 0)
                        {
                            strDefult = dtKeysType.Rows[k]["DESCRIPTION"].ToString() + "：" + System.DateTime.Now.Date.ToString("yyyy-MM");
                        }
                        else
                        {
                            strDefult = strDefult + "；" + dtKeysType.Rows[k]["DESCRIPTION"].ToString() + "：" + System.DateTime.Now.Date.ToString("yyyy-MM");
                        }
                    }
                    #endregion
                    #region 年份
                    if (dtKeysType.Rows[k]["keytype"].ToString() == "10")
                    {
                        if (strDefult.ToString().Trim().Length == 0)
                        {
                            strDefult = dtKeysType.Rows[k]["DESCRIPTION"].ToString() + "：" + System.DateTime.Now.Date.ToString("yyyy");
                        }
                        else
                        {
                            strDefult = strDefult + "；" + dtKeysType.Rows[k]["DESCRIPTION"].ToString() + "：" + System.DateTime.Now.Date.ToString("yyyy");
                        }
                    }
                    #endregion
                    #region 代码
                    // Code keys need a second lookup, and a fresh key-type dataset is fetched for
                    // every code row. The matching rows for the current language and this row's
                    // kid, sorted by keytid, are moved into m_GetOtherKeysDefultTable. The title
                    // of the first sorted row becomes the value text.
                    if (dtKeysType.Rows[k]["keytype"].ToString() == "3")
                    {
                        string strTitle = string.Empty;

                        DataSet dsKeyType = new DataSet();
                        CGetService _CGetService = new CGetService();
                        dsKeyType = _CGetService.GetTCM_KEYTYPE();
                        if ((dsKeyType != null) && (dsKeyType.Tables.Count > 0))
                        {
                            DataTable dtKeyType = dsKeyType.Tables[0];
                            if (dtKeyType != null)
                            {
                                DataView dvKeyType = new DataView(dtKeyType);
                                string keytype = dtKeysType.Rows[k]["kid"].ToString();
                                // kid is inserted unquoted, so it must be numeric for the filter
                                // to parse. This new DataView has its own filter, so the service
                                // table's DefaultView is not changed.
                                dvKeyType.RowFilter = string.Format("LangTypeID = '{0}' and KID = {1} ", CDataQueryCommon.m_LangTypeID, keytype);
                                dvKeyType.Sort = "keytid";
                                if (dvKeyType.Count > 0)
                                {
                                    // ToTable gives a detached copy, so the column added to ss
                                    // below does not touch the service table.
                                    DataTable ss = dvKeyType.ToTable();
                                    bool inModeType = false;
                                    #region 判断列是否存在
                                    // The check uses Caption, which equals the column name unless
                                    // a caption was set apart from it. When GC_MODETYPE is
                                    // missing, it is added as the last column and every row is
                                    // stamped with m_ModelTypeID.
                                    for (int ik = 0; ik < ss.Columns.Count; ik++)
                                    {
                                        if (ss.Columns[ik].Caption == "GC_MODETYPE")//总览模式类型
                                        {
                                            inModeType = true;
                                        }
                                    }
                                    if (inModeType == false)
                                    {
                                        ss.Columns.Add("GC_MODETYPE");
                                        for (int ix = 0; ix < ss.Rows.Count; ix++)
                                        {
                                            ss.Rows[ix]["GC_MODETYPE"] = m_ModelTypeID;
                                        }
                                    }
                                    #endregion

                                    #region 将关键字删除重复(如年份,年) 
                                    // Rows already in m_GetOtherKeysDefultTable with the same KID
                                    // are removed first, so composing again for the same code key
                                    // replaces its rows instead of doubling them. Select returns
                                    // an array snapshot, so removing rows inside the loop does not
                                    // skip any.
                                    if (m_GetOtherKeysDefultTable.Rows.Count > 0)
                                    {
                                        DataRow[] OtherdtRow = m_GetOtherKeysDefultTable.Select("KID =" + keytype);
                                        for (int jk1 = 0; jk1 < OtherdtRow.Length; jk1++)
                                        {
                                            m_GetOtherKeysDefultTable.Rows.Remove(OtherdtRow[jk1]);
                                        }
                                    }
                                    #endregion
                                    #region 将左侧树表和右侧的数据表保持一致
                                    // Columns are renamed in place on every pass, so afterwards
                                    // any code that binds to these names sees the upper-case form,
                                    // for example TITLE.
                                    for (int j = 0; j < m_GetOtherKeysDefultTable.Columns.Count; j++)
                                    {
                                        m_GetOtherKeysDefultTable.Columns[j].ColumnName = m_GetOtherKeysDefultTable.Columns[j].ColumnName.ToUpper();
                                        m_GetOtherKeysDefultTable.Columns[j].Caption = m_GetOtherKeysDefultTable.Columns[j].Caption.ToUpper();
                                    }
                                    #endregion

                                    #region 将代码列移至左侧树表
                                    // Rows are copied by position through ItemArray, not by column
                                    // name, so ss and the target table must list their columns in
                                    // the same order. If ss holds more values than the target has
                                    // columns, the assignment throws ArgumentException.
                                    for (int j = 0; j < ss.Rows.Count; j++)
                                    {
                                        DataRow dr = m_GetOtherKeysDefultTable.NewRow();
                                        dr.ItemArray = ss.Rows[j].ItemArray;
                                        m_GetOtherKeysDefultTable.Rows.Add(dr);
                                    }
                                    #endregion


                                    // Unlike the other key types, the separator here depends on
                                    // the row index. At k == 0 the piece starts the string, and at
                                    // any later index it is appended after "；".
                                    if (k == 0)
                                    {
                                        strDefult = dtKeysType.Rows[k]["DESCRIPTION"].ToString() + "：" + dvKeyType[0]["title"].ToString();
                                    }
                                    else
                                    {
                                        strDefult = strDefult + "；" + dtKeysType.Rows[k]["DESCRIPTION"].ToString() + "：" + dvKeyType[0]["title"].ToString();


                                    }
                                }
                                else
                                {
                                    //写日志
                                    LogManage _LogMg = new LogManage();
                                    // When no key-type row matches, only the log entries are
                                    // written, and this code key adds nothing to the description
                                    // or to m_GetOtherKeysDefultTable.
                                    _LogMg.m_logger.AttachTraceListen(new TextTraceListen());
                                    LogEntity logtemp = _LogMg.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew", "GetParameterDefultComposition", EnumLogType.Continuance, EnumLogLevel.Serious, "在关键字类型表中找不到对应的值", string.Empty, "在关键字类型表中找不到对应的值", string.Empty);
                                    _LogMg.Wirte(logtemp);
                                    Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew", "GetParameterDefultComposition", LogWriteService.EnumLogType.Continuance, LogWriteService.EnumLogLevel.Unknown, "在关键字类型表中找不到对应的值", string.Empty, "在关键字类型表中找不到对应的值", string.Empty);
                                }
                            }
                        }
                    }
                    #endregion
                }
            }


            return strDefult;
        }

        /// <summary>
        /// Returns the key rows whose KID equals the given id, as a detached table. If the service
        /// gives no tables, the result is an empty table with no columns. If no row matches, the
        /// miss is logged and an empty table is returned, which GetParameterDefult treats as a key
        /// to skip.
        /// </summary>
        private DataTable GetParameterType(int strKeysID)
        {
            DataTable dtKeysType = new DataTable();
            DataSet dsKeyType = new DataSet();
            CGetService _CGetService = new CGetService();
            dsKeyType = _CGetService.GetTCM_KEYS();
            if ((dsKeyType != null) && (dsKeyType.Tables.Count > 0))
            {
                DataTable dtKeyType = dsKeyType.Tables[0];
                if (dtKeyType != null)
                {
                    DataView dvKeyType = dtKeyType.Copy().DefaultView;
                    dvKeyType.RowFilter = string.Format("KID = {0}", strKeysID);
                    if (dvKeyType.Count > 0)
                    {
                        dtKeysType = dvKeyType.ToTable();
                    }
                    else
                    {
                        //写日志
                        LogManage _LogMg = new LogManage();
                        _LogMg.m_logger.AttachTraceListen(new TextTraceListen());
                        LogEntity logtemp = _LogMg.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew", "GetParameterType", EnumLogType.Continuance, EnumLogLevel.Serious, "在字段表中找不到关键字" + strKeysID + "的关键字类型", string.Empty, "在字段表中找不到关键字" + strKeysID + "的关键字类型", string.Empty);
                        _LogMg.Wirte(logtemp);
                        Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew", "GetParameterType", LogWriteService.EnumLogType.Continuance, LogWriteService.EnumLogLevel.Unknown, "在字段表中找不到关键字" + strKeysID + "的关键字类型", string.Empty, "在字段表中找不到关键字" + strKeysID + "的关键字类型", string.Empty);
                    }
                }
            }
            return dtKeysType;
        }

        /// <summary>
        /// 获取字段类型
        /// </summary>
        /// <param name="_strDataType">字段类型ID</param>
        /// <returns></returns>
        private string GetDataTypeValue(string _strDataType)
        {
            // The result is the MERGERDATATYPE of the first matching row, lowercased and trimmed,
            // or an empty string when nothing matches. The id goes into the filter unquoted, so it
            // must be a numeric literal; a null or empty id leaves "DATATYPEID=" with no operand.
            string strDataType = string.Empty;

            DataSet dsTCM_DATATYPE = new DataSet();
            dsTCM_DATATYPE = new CGetService().GetTCM_DATATYPE();
            if ((dsTCM_DATATYPE != null) && (dsTCM_DATATYPE.Tables.Count > 0))
            {
                DataTable dtTCM_DATATYPE = dsTCM_DATATYPE.Tables[0];
                if (dtTCM_DATATYPE != null)
                {
                    DataView dvTCM_DATATYPE = new DataView(dtTCM_DATATYPE);
                    dvTCM_DATATYPE.RowFilter = string.Format("DATATYPEID={0}", _strDataType);
                    if (dvTCM_DATATYPE.Count > 0)
                    {
                        strDataType = dvTCM_DATATYPE[0]["MERGERDATATYPE"].ToString().ToLower().Trim();
                    }
                }
            }
            return strDataType;
        }

        /// <summary>
        /// Returns the unit title for the current language. It returns an empty string for an id of
        /// zero or less, for an empty unit table, or for an id with no match. Each successful
        /// lookup also appends a row to m_GetUnitTable without checking for duplicates, so two
        /// calls with the same id add two rows.
        /// </summary>
        private string GetParameterUnit(int _inUnitID)
        {
            string strunit = string.Empty;
            if (_inUnitID > 0)
            {
                DataSet dsUNIT = new DataSet();
                dsUNIT = new CGetService().GetTCM_UNIT();
                if ((dsUNIT != null) && (dsUNIT.Tables.Count > 0))
                {
                    DataTable dtUNIT = new DataTable();
                    dtUNIT = dsUNIT.Tables[0];
                    DataView dvUNIT = new DataView(dtUNIT);

                    // This count is taken before any filter is set, so it only tests whether the
                    // unit table has rows at all.
                    if (dvUNIT.Count > 0)
                    {

                        dvUNIT.RowFilter = string.Format("LANGTYPEID = {0} and UNITID = '{1}'", CDataQueryCommon.m_LangTypeID, _inUnitID);
                        if (dvUNIT.Count > 0)
                        {
                            strunit = dvUNIT[0]["TITLE"].ToString();
                            // m_GetUnitTable must already have columns named UnitID, Title and
                            // Value, or these indexer assignments throw.
                            DataRow NewdrNew = m_GetUnitTable.NewRow();
                            NewdrNew["UnitID"] = dvUNIT[0]["UnitID"].ToString();
                            NewdrNew["Title"] = dvUNIT[0]["TITLE"].ToString();
                            NewdrNew["Value"] = dvUNIT[0]["VALUE"].ToString();
                            m_GetUnitTable.Rows.Add(NewdrNew);
                        }
                        else
                        {
                            //写日志
                            LogManage _LogMg = new LogManage();
                            _LogMg.m_logger.AttachTraceListen(new TextTraceListen());
                            LogEntity logtemp = _LogMg.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew", "GetParameterUnit", EnumLogType.Continuance, EnumLogLevel.Serious, "在单位表中找不到对应的单位", string.Empty, "在单位表中找不到对应的单位", string.Empty);
                            _LogMg.Wirte(logtemp);
                            Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew", "GetParameterUnit", LogWriteService.EnumLogType.Continuance, LogWriteService.EnumLogLevel.Unknown, "在单位表中找不到对应的单位", string.Empty, "在单位表中找不到对应的单位", string.Empty);
                        }
                    }
                }
            }
            return strunit;
        }

        private void Btn_ClearList_Click(object sender, EventArgs e)
        {
            // Clearing is handed to the condition list control's own clear-menu handler with null
            // sender and null arguments, so that handler must not depend on either.
            ucConditionList1.ToolMen_Clear_Click(null, null);
        }

        private void Bt_SaveAsBlock_Click(object sender, EventArgs e)
        {
            // Only when the name dialog returns OK is SaveCusntomCode called, with the
            // customBlockName field as it stands after the dialog closes. The path comes back by
            // ref but is not used here.
            DataSet ds = ReadCustomBlockInfo();
            CustomBlockName frm = new CustomBlockName(this, ds);
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string strPath = string.Empty;
                SaveCusntomCode(customBlockName, ds, ref strPath);
            }

        }

        /// <summary>
        /// Rebuilds the block popup each time it opens. A fixed first item starts the new-block
        /// flow through _b_ItemClick, and after it comes one item per saved block whose BlockType
        /// equals the current ModelTypeID. Each block item shows column 1 as its caption and
        /// carries column 0 in its Tag.
        /// </summary>
        private void AddCustomBlockMenu()//添加菜单
        {
            DataSet ds = ReadCustomBlockInfo();
            // Clearing the links first keeps items from earlier openings from piling up in the
            // submenu.
            AddCustomBlock.ItemLinks.Clear();
            DataRow[] dr = ds.Tables[BlockNameInfo].Select("BlockType='" + ModelTypeID.ToString() + "'");
            BarButtonItem bb = new BarButtonItem(barManager1, "新建板块...");
            AddCustomBlock.AddItem(bb);
            bb.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(_b_ItemClick);

            dr = ds.Tables[BlockNameInfo].Select("BlockType='" + ModelTypeID.ToString() + "'");
            foreach (DataRow item in dr)
            {
                BarButtonItem b = new BarButtonItem(barManager1, item[1].ToString());
                b.Tag = item[0].ToString();
                AddCustomBlock.AddItem(b);
                b.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(b_ItemClick);
            }
            // The popup opens at the mouse position in screen coordinates.
            Menu_GridOperate.ShowPopup(Cursor.Position);

        }

        /// <summary>
        /// Handles the new-block item. After the name dialog returns OK, it appends a block row
        /// with the next number and files the codes selected in the code grid under that number in
        /// table 1. It then writes the whole dataset to CustomBlockPath. Cancel leaves both the
        /// dataset and the file unchanged.
        /// </summary>
        private void _b_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataSet ds = ReadCustomBlockInfo();
            BarButtonItem _BarButtonItem = (BarButtonItem)e.Item;
            CustomBlockName frm = new CustomBlockName(this, ds);
            DialogResult dr = frm.ShowDialog();
            string strPath = string.Empty;
            if (dr == DialogResult.OK)
            {
                // If the dataset has no block-name table yet, CreateCustomBlock builds it through
                // the ref parameter before any row is added.
                if (ds.Tables[BlockNameInfo] == null)
                {
                    CreateCustomBlock(ref ds);
                }

                DataRow drNew = ds.Tables[BlockNameInfo].NewRow();
                // max(No) only tells whether any block exists. On an empty table Compute yields
                // DBNull, whose text is empty, so the first block gets "0". Otherwise the number
                // is GetMaxBlockNo plus one, so a result of 4 gives "5".
                object maxno = ds.Tables[BlockNameInfo].Compute("max(No)", null);
                string strNo = "0";
                if (maxno != null && maxno.ToString() != "")
                {
                    strNo = Convert.ToString(GetMaxBlockNo(ds.Tables[BlockNameInfo]) + 1);
                }
                // Values are set by position: column 0 holds the block number, column 1 the name
                // from customBlockName and column 2 the model type.
                drNew[0] = strNo;
                drNew[1] = customBlockName;
                drNew[2] = ModelTypeID;
                ds.Tables[BlockNameInfo].Rows.Add(drNew);

                if (ds.Tables[1] != null)
                {
                    // GetSelectedRows returns row handles, and GetRow maps each one back to its
                    // DataRowView, whose column 0 is the code that gets stored.
                    int[] a = ucGridControl_code.DataGridView.GetSelectedRows();
                    for (int i = 0; i < a.Length; i++)
                    {
                        DataRowView dr1 = ucGridControl_code.DataGridView.GetRow(a[i]) as DataRowView;
                        bool isHas = false;
                        // A code already filed under the new number is skipped, matched on trimmed
                        // text of column 1 against the grid's column 0. A code that appears twice
                        // in the selection is therefore saved once for this block.
                        DataRow[] d = ds.Tables[1].Select("No=" + strNo);
                        foreach (DataRow drt in d)
                        {
                            if (drt[1].ToString().Trim() == dr1[0].ToString().Trim())
                            {
                                isHas = true;
                                break;
                            }
                        }
                        if (!isHas)
                        {
                            ds.Tables[1].Rows.Add(new object[] { strNo, dr1[0] });
                        }
                    }
                    // WriteXml rewrites the file with the full dataset, including the new block
                    // and its codes.
                    ds.WriteXml(CustomBlockPath);
                }
            }

        }

        /// <summary>
        /// Checks run before extraction. An empty code list shows a prompt and stops, a null
        /// m_GetIndicatorsData does nothing, and a model type with no indicators shows a prompt. A
        /// failed CheckSyntax stops without any message from this handler. DataSearch starts on a
        /// worker thread only when every check passes.
        /// </summary>
        private void menu_tool_distilldata_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                //选择代码列表为空时提示
                DataTable dtRefine = (DataTable)ucGridControl_code.DataSource;
                if (dtRefine == null || dtRefine.Rows.Count < 1)
                {
                    MessageBox.Show(this, Resources.SelectCodeFirst, Resources.MessageBoxServiceTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (m_GetIndicatorsData != null)
                {
                    //查询条件范围：ModelType
                    DataRow[] iIndicatorsRow = m_GetIndicatorsData.Select("gc_ModeType='" + m_ModelTypeID + "'");
                    if (iIndicatorsRow.Length > 0)
                    {
                        if (ucConditionList1.CheckSyntax())//当文本框为空的时候,限制数据查询
                        {
                            //thread
                            this.m_Thread = new Thread(new ThreadStart(DataSearch));
                            // As a background thread, it does not keep the process alive while a
                            // query is still running. The waiting message is shown on the UI
                            // thread after Start returns.
                            this.m_Thread.IsBackground = true;
                            this.m_Thread.Start();
                            ShowWaitingMessage();
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, "请先选择指标,再提取数据!", Resources.MessageBoxServiceTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                //写日志
                LogManage _LogMg = new LogManage();
                // Exceptions are only logged, and the user sees no message from this handler.
                _LogMg.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity logtemp = _LogMg.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "menu_tool_distilldata_ItemClick", EnumLogType.Continuance, EnumLogLevel.Serious, ex.ToString(), string.Empty, "提取数据异常", string.Empty);
                _LogMg.Wirte(logtemp);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "menu_tool_distilldata_ItemClick", LogWriteService.EnumLogType.Continuance, LogWriteService.EnumLogLevel.Unknown, ex.ToString(), string.Empty, "提取数据异常", string.Empty);
                return;
            }
        }

        /// <summary>
        /// Runs on the worker thread started by the extract command. It rebuilds the query and show
        /// metadata from the current model type's indicators, queries by the code list, converts
        /// the result into the show table and asks the UI thread to fill the board. The two failure
        /// checks put back the earlier show tables, while an exception only hides the wait message,
        /// updates the status bar and logs.
        /// </summary>
        private void DataSearch()
        {
            try
            {
                // Only the reference is kept, so restoring it puts back the earlier table object;
                // changes made inside that object by SaveShowDataInfo are not undone.
                DataTable dtshowinfo = m_GetDataShowInfoTB;

                // This sets RowFilter on the shared DefaultView of m_GetIndicatorsData, and the
                // filter stays in place after this method returns.
                DataView dv = m_GetIndicatorsData.DefaultView;
                dv.RowFilter = "gc_ModeType='" + m_ModelTypeID + "'";
                DataTable dts = dv.ToTable();


                //保存查询数据基本信息: m_GetDataQueryInfoTB
                SaveQueryDataInfo(dts);
                //保存展示数据基本信息：m_GetDataShowInfoTB
                SaveShowDataInfo(dts);

                //查询条件
                DataTable dtRefine = (DataTable)ucGridControl_code.DataSource;
                // Column 0 of each row in the code grid's source table becomes a primary key
                // value; with three codes the array holds three strings in grid row order.
                int NoCount = dtRefine.Rows.Count;
                string[] primaryKeysValue = new string[NoCount];
                for (int i = 0; i < NoCount; i++)
                {
                    primaryKeysValue[i] = dtRefine.Rows[i][0].ToString();
                }

                //开始查询
                DataSet dsResult = new DataSet();
                // A copy is added because a DataTable can belong to only one DataSet, and adding
                // the field's own table would throw if it already sits in another set.
                dsResult.Tables.Add(m_GetDataQueryInfoTB.Copy());
                DataSet dsQueryResult = HandleResultDs(dsResult, primaryKeysValue);
                // A null result, a result with no tables, a null first table or a first table with
                // no rows all count as a failed query.
                if (dsQueryResult == null || dsQueryResult.Tables.Count < 1 || dsQueryResult.Tables[0] == null || dsQueryResult.Tables[0].Rows.Count < 1)
                {
                    //查询数据出错处理，还原原来的查询数据表对象
                    m_GetDataShowInfoTB = dtshowinfo;

                    // BeginInvoke queues HideWaitMessage on the grid's UI thread with this form as
                    // sender and returns without waiting; the message box below is shown from the
                    // worker thread.
                    this.ucGridControl_code.BeginInvoke(new EventHandler(this.HideWaitMessage), new object[] { this, EventArgs.Empty });

                    MessageBox.Show("查询数据出现异常！", Resources.MessageBoxServiceTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    SetStatusStateBarCaption();
                    return;
                }

                DataTable dtQueryResult = null;

                dtQueryResult = dsQueryResult.Tables[0];

                // The condition expression is read from the control on the worker thread, right
                // before conversion.
                string conditionExp = ucConditionList1.ConditionExp;

                // The earlier show data table is kept so it can be put back if the conversion
                // returns null.
                DataTable dtShowDataTemp = m_GetDataShowDataTB;
                // The query result is combined with the show info, the encoding info and the
                // condition expression, and the output replaces m_GetDataShowDataTB.
                m_GetDataShowDataTB = ConvertQueryTBtoShowTB(dtQueryResult, m_GetDataShowInfoTB, m_GetEncodingInfoTB, conditionExp);
                if (m_GetDataShowDataTB == null)
                {
                    m_GetDataShowInfoTB = dtshowinfo;
                    m_GetDataShowDataTB = dtShowDataTemp;
                    this.ucGridControl_code.BeginInvoke(new EventHandler(this.HideWaitMessage), new object[] { this, EventArgs.Empty });

                    MessageBox.Show("转换为展示数据表时出现异常！", Resources.MessageBoxServiceTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    SetStatusStateBarCaption();
                    return;
                }

                //填充视图呈现
                this.ucGridControl_code.BeginInvoke(new EventHandler(this.FillCommonBoard), new object[] { this, EventArgs.Empty });


            }
            catch (Exception ex)
            {
                // On an exception the show tables keep whatever state they had reached, and only
                // the wait message, the status bar and the logs are updated.
                this.ucGridControl_code.BeginInvoke(new EventHandler(this.HideWaitMessage), new object[] { this, EventArgs.Empty });
                SetStatusStateBarCaption();
                //写日志
                LogManage _LogMg = new LogManage();
                _LogMg.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity logtemp = _LogMg.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "DataSearch", EnumLogType.Continuance, EnumLogLevel.Serious, ex.ToString(), string.Empty, "在线程中执行数据查询异常", string.Empty);
                _LogMg.Wirte(logtemp);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "DataSearch", LogWriteService.EnumLogType.Continuance, LogWriteService.EnumLogLevel.Unknown, ex.ToString(), string.Empty, "在线程中执行数据查询异常", string.Empty);
            }
        }
}
}
