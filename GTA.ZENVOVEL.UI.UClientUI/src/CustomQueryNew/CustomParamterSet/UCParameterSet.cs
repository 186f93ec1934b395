/*
 * Builds a dialog with one editor per parameter row of UCConditionList._dtKeysType, stacked top to
 * bottom, and records a default value row for each handled row as it goes. Load must run before
 * OK, because it resets the static selection table and the default table that Btn_OK later reads.
 * On OK, the chosen rows are appended to the shared UCConditionList._dtKeysParameterType table, or
 * the defaults are appended when nothing was chosen. Show orders missing from the choice are
 * filled from CustomQueryMainUINew.m_GetParameterTemp. UpdateList then writes parameter text into
 * CustomQueryMainUINew.m_GetIndicatorsData, may insert extra indicator rows, renumbers this
 * model's ids as "#n" and rewrites strConditionExp to match. All the tables involved are static
 * members shared across the program, so each change is seen outside this form.
 */
#region
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicatorsSelect;
using GTA.ZENVOVEL.COMM.EntityClass;
using GTA.ZENVOVEL.SERVICE.RalleMex;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomParamterSet;
#endregion
namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomParamterSet
{
    public partial class UCParameterSet : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Model key, set once by the constructor. Every gc_ModeType filter in this form compares
        /// against it, and trade-day editors receive it as OneType.
        /// </summary>
        private string m_strModelID = string.Empty;        //模型ID
        /// <summary>
        /// Placed between the brackets of the window title in the Load handler, so it has to be set
        /// before the form is shown.
        /// </summary>
        public string _strParaFormName=string.Empty;             //参数设置名称
        public string _strParaListID=string.Empty;
        /// <summary>
        /// Load replaces this with an empty template table. AddDefultData then adds one row for
        /// each key row of type 3 to 10, and Btn_OK falls back to these rows when the selection
        /// table is empty.
        /// </summary>
        public DataTable _dtDefultDate = new DataTable(); //参数的默认值表
        /// <summary>
        /// Running vertical offset in pixels. Each editor is placed at (0, h), and h then grows by
        /// that editor's height. After LoadTemp it equals the total stacked height, which Load uses
        /// to size the window.
        /// </summary>
        private int h = 0;                 //参数设置界面
        /// <summary>
        /// Position in the model-filtered indicator view whose gc_parameter text UpdateList
        /// rewrites. It is public and starts at 0. UpdateList increments it once for each extra
        /// indicator row it inserts, so later inserted rows follow the earlier ones.
        /// </summary>
        public int rowscount = 0;
        /// <summary>
        /// Condition expression whose indicator references UpdateList rewrites after renumbering.
        /// Once OK has run, it holds the rewritten text.
        /// </summary>
        public string strConditionExp = string.Empty;
        /// <summary>
        /// Only stores the model key. Editors and default rows are built later, in the Load
        /// handler.
        /// </summary>
        public UCParameterSet(string strModelID)       //带一个参数的构造函数
        {
            InitializeComponent();
            m_strModelID = strModelID;
        }
        public static ArrayList arrDataList = null; //ArrayList数组
        /// <summary>
        /// Static, so every instance of this form shares one table. Load replaces it with an empty
        /// template, and Btn_OK copies whatever rows it holds at that moment, sorted by
        /// gc_showorder.
        /// </summary>
        public static DataTable _dtSelectDate = new DataTable();//临时的参数表
        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Exit_Click(object sender, EventArgs e)
        {
            // Closing here skips all of Btn_OK's copying. Changes Load has already made stay in
            // place: the reset static tables and any custom-type values written into
            // m_GetParameterTemp.
            Close();
        }
        /// <summary>
        /// 参数设置应用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_OK_Click(object sender, EventArgs e)
        {
            // After the loop this holds the gc_id of the last row copied in sort order. If it is
            // still empty, there were no selection rows and the default path below runs instead.
            string strGc_idreback = string.Empty; ;//改变参数行的
            DataView dtDatSelect = _dtSelectDate.DefaultView;
            // The sort is set on the static table's DefaultView and stays on that shared view
            // after this handler returns.
            dtDatSelect.Sort = "gc_showorder";
            if (dtDatSelect.Count > 0)//整理参数保存的参数数据
            {
                for (int i = 0; i < dtDatSelect.Count; i++)
                {
                    strGc_idreback = dtDatSelect[i]["gc_id"].ToString();
                    string strParam_name = dtDatSelect[i]["gc_ParamName"].ToString().Trim();
                    string strParam_FldParam = dtDatSelect[i]["gc_FldParam"].ToString().Trim();
                    // Rows are appended to the shared parameter table. Rows it already holds are
                    // kept.
                    DataRow rowSelect = UCConditionList._dtKeysParameterType.NewRow();
                    rowSelect["gc_id"] = strGc_idreback;//指标ID
                    rowSelect["gc_ParamName"] = strParam_name;
                    rowSelect["gc_FldParam"] = strParam_FldParam;
                    rowSelect["gc_ParamValue"] = dtDatSelect[i]["gc_ParamValue"].ToString();//参数值
                    rowSelect["gc_ParamType"] = dtDatSelect[i]["gc_ParamType"].ToString();//参数类型
                    rowSelect["gc_showorder"] = dtDatSelect[i]["gc_showorder"].ToString();//展示序列
                    rowSelect["gc_dateorder"] = dtDatSelect[i]["gc_dateorder"].ToString();//交易日日期排序
                    rowSelect["gc_TradeDay"] = dtDatSelect[i]["gc_TradeDay"].ToString();//交易日期类型
                    rowSelect["gc_flag"] = dtDatSelect[i]["gc_flag"].ToString();//标志位
                    // int.Parse throws FormatException when gc_TimeType or gc_paraSetType is empty
                    // or non-numeric. That stops the handler before DialogResult is set. The same
                    // applies to the default path below.
                    rowSelect["gc_TimeType"] = int.Parse(dtDatSelect[i]["gc_TimeType"].ToString());//0 的时间是实时构建 1 的时间是之前所选择的时间
                    rowSelect["gc_byname"] = dtDatSelect[i]["gc_byname"].ToString();//类型的名称
                    rowSelect["gc_customType"] = dtDatSelect[i]["gc_customType"].ToString();//自定义类型
                    rowSelect["gc_paraSetType"] = int.Parse(dtDatSelect[i]["gc_paraSetType"].ToString());//参数类型
                    rowSelect["gc_ParamTile"] = dtDatSelect[i]["gc_ParamTile"].ToString();//参数主标题
                    rowSelect["gc_ParamKid"] = dtDatSelect[i]["gc_ParamKid"].ToString();//二级目录
                    rowSelect["gc_ModeType"] = dtDatSelect[i]["gc_ModeType"].ToString();//模型类型
                    UCConditionList._dtKeysParameterType.Rows.Add(rowSelect);
                }
            }
            if (strGc_idreback.Length > 0)
            {
                DataView dtParemeter = CustomQueryMainUINew.m_GetParameterTemp.DefaultView;
                // Only the last copied gc_id is used for this lookup. The filter is set on the
                // shared DefaultView of m_GetParameterTemp and remains there for later readers of
                // that view.
                dtParemeter.RowFilter = "gc_id='" + strGc_idreback + "' and gc_ModeType='" + m_strModelID + "'";
                if (dtParemeter.Count > 0)
                {
                    // Fills gaps. Each template row whose gc_showorder has no match in the
                    // parameter table is copied in, so show orders missing from the selection
                    // still get their template row.
                    for (int j = 0; j < dtParemeter.Count; j++) //将参数列表保存到直接的数据表当中去
                    {
                        string strGc_showOrder = dtParemeter[j]["gc_showorder"].ToString();
                        DataRow[] rowsD = UCConditionList._dtKeysParameterType.Select("gc_showorder='" + strGc_showOrder + "'");
                        if (rowsD.Length == 0)
                        {
                            // The insert position is the number of rows whose show order is one
                            // less than the missing one. Example: missing order 3 with one row at
                            // order 2 inserts at index 1. The sort that follows decides the final
                            // position either way.
                            int strIndex = int.Parse(strGc_showOrder) - 1;
                            DataRow[] dtcompel = UCConditionList._dtKeysParameterType.Select("gc_showorder='" + strIndex + "'");
                            int introws = dtcompel.Length;
                            DataRow drs = UCConditionList._dtKeysParameterType.NewRow();
                            // ToTable keeps the view's order, so row j there is view row j.
                            // Copying by ItemArray assumes the template table and the parameter
                            // table share the same column order.
                            drs.ItemArray = dtParemeter.ToTable().Rows[j].ItemArray;
                            UCConditionList._dtKeysParameterType.Rows.InsertAt(drs, introws);
                            DataView dv = UCConditionList._dtKeysParameterType.Copy().DefaultView;
                            dv.Sort = "gc_showorder";
                            // This replaces the static reference with a new sorted table. Code
                            // that kept a reference to the previous table still sees the unsorted
                            // rows.
                            UCConditionList._dtKeysParameterType = dv.ToTable();
                        }
                    }
                }
                // The selection table is passed in because UpdateList takes the gc_id for any
                // inserted indicator rows from its first row.
                UpdateList(_dtSelectDate);//刷新浏览控件列表
            }
            else
            {
                // Default path. It runs only when no selection rows were copied, and it uses the
                // rows AddDefultData built during Load.
                if (_dtDefultDate.Rows.Count > 0)//默认参数的赋值操作
                {
                    string strGC_id = _dtDefultDate.Rows[0]["gc_id"].ToString();
                    DataView dtDefultSelect = UCConditionList._dtKeysType.DefaultView;
                    // Only the first default row's gc_id decides which source is copied. The
                    // filter stays on the shared DefaultView of _dtKeysType afterwards.
                    dtDefultSelect.RowFilter = "gc_id= '" + strGC_id + "'";
                    // No key rows for that id, so each default row is copied field by field.
                    // TimeType and paraSetType go through int.Parse again.
                    if (dtDefultSelect.Count == 0)
                    {
                        for (int i = 0; i < _dtDefultDate.Rows.Count; i++)
                        {
                            DataRow rowSelect = UCConditionList._dtKeysParameterType.NewRow();
                            rowSelect["gc_id"] = _dtDefultDate.Rows[i]["gc_id"].ToString();
                            rowSelect["gc_ParamName"] = _dtDefultDate.Rows[i]["gc_ParamName"].ToString();
                            rowSelect["gc_FldParam"] = _dtDefultDate.Rows[i]["gc_FldParam"].ToString();
                            rowSelect["gc_ParamValue"] = _dtDefultDate.Rows[i]["gc_ParamValue"].ToString();
                            rowSelect["gc_ParamType"] = _dtDefultDate.Rows[i]["gc_ParamType"].ToString();
                            rowSelect["gc_showorder"] = _dtDefultDate.Rows[i]["gc_showorder"].ToString();
                            rowSelect["gc_dateorder"] = _dtDefultDate.Rows[i]["gc_dateorder"].ToString();
                            rowSelect["gc_TradeDay"] = _dtDefultDate.Rows[i]["gc_TradeDay"].ToString();
                            rowSelect["gc_flag"] = _dtDefultDate.Rows[i]["gc_flag"].ToString();
                            rowSelect["gc_TimeType"] = int.Parse(_dtDefultDate.Rows[i]["gc_TimeType"].ToString());
                            rowSelect["gc_byname"] = _dtDefultDate.Rows[i]["gc_byname"].ToString();
                            rowSelect["gc_customType"] = _dtDefultDate.Rows[i]["gc_customType"].ToString();
                            rowSelect["gc_paraSetType"] = int.Parse(_dtDefultDate.Rows[i]["gc_paraSetType"].ToString());
                            rowSelect["gc_ParamTile"] = _dtDefultDate.Rows[i]["gc_ParamTile"].ToString();
                            rowSelect["gc_ParamKid"] = _dtDefultDate.Rows[i]["gc_ParamKid"].ToString();
                            rowSelect["gc_ModeType"] = _dtDefultDate.Rows[i]["gc_ModeType"].ToString();
                            UCConditionList._dtKeysParameterType.Rows.Add(rowSelect);
                        }
                    }
                    else //含有默认的参数设置
                    {
                        // Key rows exist for this id, so they are copied whole by ItemArray
                        // instead of the defaults. This needs the same columns in the same order
                        // in both tables.
                        for (int i = 0; i < dtDefultSelect.Count; i++)
                        {
                            DataRow rowSelect = UCConditionList._dtKeysParameterType.NewRow();
                            rowSelect.ItemArray = dtDefultSelect.ToTable().Rows[i].ItemArray;
                            UCConditionList._dtKeysParameterType.Rows.Add(rowSelect);
                        }
                    }
                    // UpdateList still reads gc_id from the first default row, even when key rows
                    // were the ones copied.
                    UpdateList(_dtDefultDate);//刷新浏览控件列表
                }
            }
            //首先是判断浏览控件的数量
            if (browscount == true)
            {
                // Reached when UpdateList found 255 or more rows in total. The message is shown,
                // but DialogResult is still set to OK below.
                MessageBoxService.ShowMessageBox("条件列表记录超过254行，请重新设置！");
            }
            // For a form opened with ShowDialog, assigning DialogResult closes it and returns OK
            // to the caller.
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Set to true by UpdateList when the row limit is reached. Within this class it is never
        /// cleared, so it stays true for the rest of this form instance's life.
        /// </summary>
        bool browscount = false;
        /// <summary>
        /// 刷新指标列表的参数列表
        /// </summary>
        private void UpdateList(DataTable _dtSelectDate)
        {
            // Counts whole tables, not just this model's rows. Example: 200 indicator rows plus 60
            // parameter rows gives 260, which skips every update below and sets browscount. 200
            // plus 54 gives 254, which proceeds.
            int iTt = CustomQueryMainUINew.m_GetIndicatorsData.Rows.Count + UCConditionList._dtKeysParameterType.Rows.Count;
            if (iTt < 255)
            {
                DataView dtBase = CustomQueryMainUINew.m_GetIndicatorsData.DefaultView;
                // dtBase is indexed by position within this model's rows only. The filter is left
                // on the shared DefaultView of m_GetIndicatorsData.
                dtBase.RowFilter = "gc_ModeType='" + m_strModelID + "'";
                if (dtBase.Count > 0)
                {
                    // With a single parameter row, the text is that row's name and title joined by
                    // a full-width colon. It is written whatever its paraSetType or gc_TimeType.
                    if (UCConditionList._dtKeysParameterType.Rows.Count == 1)
                    {
                        string strParameter = UCConditionList._dtKeysParameterType.Rows[0]["gc_ParamName"].ToString() + "：" + UCConditionList._dtKeysParameterType.Rows[0]["gc_ParamTile"].ToString();
                        if (rowscount <= dtBase.Count)
                        {
                            dtBase[rowscount]["gc_parameter"] = strParameter;
                        }
                    }
                    else
                    {
                        string strParameter = string.Empty;
                        string strParameterSum = string.Empty;
                        // strgc_id also works as a marker. It stays empty until the first
                        // non-realtime parameter loads the indicator fields below, which are then
                        // reused for every inserted row.
                        string strgc_id = string.Empty;
                        string gc_name = string.Empty;
                        string gc_operator = string.Empty;
                        string gc_data = string.Empty;

                        string gc_unit = string.Empty;
                        bool gc_show = true;
                        int gc_fldid = 0;
                        int gc_Unitid = 0;
                        string gc_DataType = string.Empty;
                        string gc_keytype = string.Empty;
                        string gc_keyid = string.Empty;
                        int gc_flag = 0;
                        string gc_fldname = string.Empty;
                        string gc_tbname = string.Empty;
                        string gc_guid = string.Empty;
                        string gc_exp = string.Empty;

                        string gc_dbname = string.Empty;
                        string gc_tbid = string.Empty;
                        string gc_ModeType = string.Empty;

                        // First pass. Every realtime parameter (paraSetType 1, TimeType 0) is
                        // joined as name：title, separated by full-width semicolons. The separator
                        // is left out only for the row at table index 0. Example: realtime rows A
                        // then B give "A：a；B：b".
                        for (int s = 0; s < UCConditionList._dtKeysParameterType.Rows.Count; s++)
                        {
                            if (UCConditionList._dtKeysParameterType.Rows[s]["gc_paraSetType"].ToString() == "1")
                            {
                                if (UCConditionList._dtKeysParameterType.Rows[s]["gc_TimeType"].ToString() == "0")//实时数据
                                {
                                    if (s == 0)
                                    {
                                        strParameter = UCConditionList._dtKeysParameterType.Rows[s]["gc_ParamName"].ToString() + "：" + UCConditionList._dtKeysParameterType.Rows[s]["gc_ParamTile"].ToString();
                                    }
                                    else
                                    {
                                        strParameter = strParameter + "；" + UCConditionList._dtKeysParameterType.Rows[s]["gc_ParamName"].ToString() + "：" + UCConditionList._dtKeysParameterType.Rows[s]["gc_ParamTile"].ToString();
                                    }
                                }
                            }
                        }
                        // The joined realtime text replaces the current row's gc_parameter even
                        // when it is empty. The second pass may then overwrite it again.
                        if (rowscount <= dtBase.Count)
                        {
                            dtBase[rowscount]["gc_parameter"] = strParameter;
                        }

                        // Second pass, over non-realtime rows of paraSetType 1. Each gets its own
                        // indicator row, whose text is its own name：title followed directly by the
                        // realtime text, with no separator between them.
                        for (int i = 0; i < UCConditionList._dtKeysParameterType.Rows.Count; i++)
                        {
                            if (UCConditionList._dtKeysParameterType.Rows[i]["gc_paraSetType"].ToString() == "1")
                            {
                                // The id comes from the first row of the table passed in, not from
                                // this parameter row, so every inserted row carries that one id
                                // until renumbering replaces it.
                                string strGcid = _dtSelectDate.Rows[0]["gc_id"].ToString();
                                if (UCConditionList._dtKeysParameterType.Rows[i]["gc_TimeType"].ToString() != "0")
                                {
                                    if (strParameter.Trim().Length > 0)
                                    {
                                        strParameterSum = UCConditionList._dtKeysParameterType.Rows[i]["gc_ParamName"].ToString() + "：" + UCConditionList._dtKeysParameterType.Rows[i]["gc_ParamTile"].ToString() + strParameter;
                                    }
                                    else
                                    {
                                        strParameterSum = UCConditionList._dtKeysParameterType.Rows[i]["gc_ParamName"].ToString() + "：" + UCConditionList._dtKeysParameterType.Rows[i]["gc_ParamTile"].ToString();
                                    }
                                    // Only the first such row loads the indicator's fields and
                                    // rewrites the current row; later such rows are inserted with
                                    // those fields.
                                    if (strgc_id.Length == 0)
                                    {
                                        strgc_id = strGcid;
                                        // dtNew[0] requires the indicator to exist in
                                        // m_GetIndicatorsData for this model; an empty result
                                        // throws IndexOutOfRangeException. Convert.ToInt32 throws
                                        // InvalidCastException if gc_fldid, gc_Unitid or gc_flag
                                        // is DBNull.
                                        DataRow[] dtNew = CustomQueryMainUINew.m_GetIndicatorsData.Select("gc_id='" + strGcid + "'  and gc_ModeType='" + m_strModelID + "'");
                                        gc_name = dtNew[0]["gc_name"].ToString();
                                        gc_unit = dtNew[0]["gc_unit"].ToString();
                                        gc_fldid = Convert.ToInt32(dtNew[0]["gc_fldid"]);
                                        gc_Unitid = Convert.ToInt32(dtNew[0]["gc_Unitid"]);
                                        gc_DataType = dtNew[0]["gc_DataType"].ToString();
                                        gc_keytype = dtNew[0]["gc_keytype"].ToString();
                                        gc_keyid = dtNew[0]["gc_keyid"].ToString();
                                        gc_flag = Convert.ToInt32(dtNew[0]["gc_flag"]);
                                        gc_fldname = dtNew[0]["gc_fldname"].ToString();
                                        gc_tbname = dtNew[0]["gc_tbname"].ToString();
                                        gc_guid = dtNew[0]["gc_guid"].ToString();
                                        gc_exp = dtNew[0]["gc_exp"].ToString();
                                        gc_dbname = dtNew[0]["gc_dbname"].ToString();
                                        gc_tbid = dtNew[0]["gc_tbid"].ToString();
                                        gc_ModeType = dtNew[0]["gc_ModeType"].ToString();
                                        // The first non-realtime row takes over the current row,
                                        // overwriting the realtime text the first pass just wrote
                                        // there.
                                        if (rowscount <= dtBase.Count)
                                        {
                                            dtBase[rowscount]["gc_parameter"] = strParameterSum;
                                        }
                                    }
                                    else
                                    {
                                        // Incremented before inserting, so each new row goes right
                                        // after the previous one. Example: rowscount 2 becomes 3
                                        // and the row is inserted at 3. Here it is used as a
                                        // position in the whole table's Rows, while dtBase indexes
                                        // only this model's view.
                                        rowscount++;
                                        DataRow rowIndicatorsD = CustomQueryMainUINew.m_GetIndicatorsData.NewRow();
                                        rowIndicatorsD["gc_id"] = strGcid;
                                        rowIndicatorsD["gc_name"] = gc_name;
                                        rowIndicatorsD["gc_parameter"] = strParameterSum;
                                        // Operator and data start empty, so inserted rows are
                                        // renumbered but never added to idMap below.
                                        rowIndicatorsD["gc_operator"] = "";
                                        rowIndicatorsD["gc_data"] = "";
                                        rowIndicatorsD["gc_unit"] = gc_unit;
                                        rowIndicatorsD["gc_show"] = gc_show;
                                        rowIndicatorsD["gc_fldid"] = gc_fldid;
                                        rowIndicatorsD["gc_Unitid"] = gc_Unitid;
                                        rowIndicatorsD["gc_DataType"] = gc_DataType;
                                        rowIndicatorsD["gc_keytype"] = gc_keytype;
                                        rowIndicatorsD["gc_keyid"] = gc_keyid;
                                        rowIndicatorsD["gc_flag"] = gc_flag;
                                        rowIndicatorsD["gc_fldname"] = gc_fldname;
                                        rowIndicatorsD["gc_tbname"] = gc_tbname;
                                        rowIndicatorsD["gc_guid"] = gc_guid;
                                        rowIndicatorsD["gc_exp"] = gc_exp;
                                        rowIndicatorsD["gc_dbname"] = gc_dbname;
                                        rowIndicatorsD["gc_tbid"] = gc_tbid;
                                        rowIndicatorsD["gc_ModeType"] = gc_ModeType;
                                        CustomQueryMainUINew.m_GetIndicatorsData.Rows.InsertAt(rowIndicatorsD, rowscount);
                                        DataView dtBaseD = CustomQueryMainUINew.m_GetIndicatorsData.DefaultView;
                                        // The same filter is set again so the view is rebuilt and
                                        // includes the newly inserted row.
                                        dtBaseD.RowFilter = "gc_ModeType='" + m_strModelID + "'";
                                        if (dtBaseD.Count > 0)
                                        {
                                            Dictionary<string, string> idMap = new Dictionary<string, string>();
                                            // Every row of this model is renamed "#1", "#2" and so
                                            // on, in view order. An old id is recorded only for
                                            // rows with an operator, and for a repeated old id
                                            // only its first occurrence is kept. Example: view
                                            // "#1", inserted row, "#2", "#3" is renamed
                                            // "#1".."#4", and the map is #1→#1, #2→#3, #3→#4.
                                            for (int j = 0; j < dtBaseD.Count; j++)
                                            {
                                                int intJ = j + 1;
                                                string strI = "#" + intJ;
                                                string strIUP = dtBaseD[j]["gc_id"].ToString();
                                                dtBaseD[j]["gc_id"] = strI;
                                                if (dtBaseD[j]["gc_operator"].ToString().Trim().Length > 0)
                                                {
                                                    if (strIUP.Length > 0 && !idMap.ContainsKey(strIUP))
                                                    {
                                                        idMap.Add(strIUP, strI);
                                                    }
                                                }
                                            }
                                            if (idMap.Count > 0)
                                            {
                                                // All old IDs are swapped in one pass, longest first and
                                                // not followed by a digit, so "#1" does not match inside "#12".
                                                List<string> oldIds = new List<string>(idMap.Keys);
                                                oldIds.Sort((a, b) => b.Length.CompareTo(a.Length));
                                                string strPattern = "(" + string.Join("|", oldIds.ConvertAll<string>(Regex.Escape).ToArray()) + @")(?!\d)";
                                                // A single Replace call means replaced text is never
                                                // matched again. With #2→#3 and #3→#4, the
                                                // expression "#2+#3" becomes "#3+#4", not "#4+#4".
                                                strConditionExp = Regex.Replace(strConditionExp, strPattern, m => idMap[m.Value]);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Too many rows: nothing is written to the indicator table, and Btn_OK shows the
                // limit message.
                browscount = true;
            }
        }

        /// <summary>
        /// 参数设置加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UCParameterSet_Load(object sender, EventArgs e)
        {
            // The form stays hidden while editors are added and the height is worked out, and is
            // shown again at the end of this handler.
            this.Visible = false;
            _dtSelectDate = UCCustomMakeTable.MakeParameterTemp();
            // Both tables are reset to empty templates on every load. Because _dtSelectDate is
            // static, this also drops any selection left by an earlier instance.
            _dtDefultDate = UCCustomMakeTable.MakeParameterTemp();
            this.panel1.AutoScroll = false;

            // LoadTemp walks this shared key table by row index, and that index becomes each
            // editor's show order and each default row's gc_showorder.
            DataTable _dtKeysType = UCConditionList._dtKeysType;
            DataTable dtOtherData = new DataTable();
            // Clone copies only the schema. The rows for this model are added below, so with no
            // matching rows the option table stays empty.
            dtOtherData = CustomQueryMainUINew.m_GetOtherKeysDefultTable.Clone();
            if (CustomQueryMainUINew.m_GetOtherKeysDefultTable != null && CustomQueryMainUINew.m_GetOtherKeysDefultTable.Rows.Count > 0)
            {
                DataRow[] dtSearh = CustomQueryMainUINew.m_GetOtherKeysDefultTable.Select("gc_ModeType='" + m_strModelID + "'");
                if (dtSearh.Length > 0)
                {
                    for (int i = 0; i < dtSearh.Length; i++)
                    {
                        dtOtherData.Rows.Add(dtSearh[i].ItemArray);
                    }
                }
            }
            this.Text = "设置[" + this._strParaFormName + "]参数";
            #region 绘制参数设置面板
            // Besides adding the editors, LoadTemp fills _dtDefultDate and advances h.
            LoadTemp(_dtKeysType, dtOtherData);
            // Example: with the 44-pixel button panel and h = 200, the height is 274. With h = 700
            // it would be 774, so it is capped at 600 and the editor panel scrolls instead.
            this.Height = panelControl1.Height + h + 30;
            if (this.Height > 600)
            {
                this.Height = 600;
                this.Width = 448;
                this.panel1.AutoScroll = true;
            }
            this.Visible = true;
            #endregion
        }
        /// <summary>
        /// //设置其它面板的列表ComboBox
        /// </summary>
        /// <param name="ucpOther"></param>
        /// <param name="dt"></param>
        /// <param name="strKid"></param>
        private void SetOtherParameterValue(UCParaOtherKeys ucpOther, DataTable dt, string strKid)
        {
            //其它的下拉列表项目
            DataRow[] drOther = dt.Select("kid='" + strKid + "'");
            // The options are the rows whose kid equals the parameter's kid. The first title
            // becomes the preselected value, and every title, including the first, is added to the
            // drop-down. With no match the drop-down stays empty and nothing is preselected.
            if (drOther.Length > 0)
            {
                for (int kk = 0; kk < drOther.Length; kk++)
                {
                    if (kk == 0)
                    {
                        ucpOther.ProCombox = drOther[kk]["title"].ToString();
                    }
                    ucpOther.ItemsComBox.Properties.Items.Add(drOther[kk]["title"].ToString());
                }
            }
        }
        /// <summary>
        /// 加载参数面板
        /// </summary>
        /// <param name="_dtKeysType"></param>
        /// <param name="_dtOtherData"></param>
        private void LoadTemp(DataTable _dtKeysType, DataTable _dtOtherData)
        {
            // Dispatches on gc_ParamType as text. Rows outside 3 to 10 get no editor and no
            // default row. Row index i is passed on and used as the show order.
            for (int i = 0; i < _dtKeysType.Rows.Count; i++)//根据不同的参数来赋值
            {
                if (_dtKeysType.Rows[i]["gc_ParamType"].ToString() == "3")
                {
                    AddParameterOther(_dtKeysType, _dtOtherData, i);//添加其它参数
                }
                else if (_dtKeysType.Rows[i]["gc_ParamType"].ToString() == "4")
                {
                    AddParameterState(_dtKeysType, _dtOtherData, i);//添加日期参数
                }
                else if (_dtKeysType.Rows[i]["gc_ParamType"].ToString() == "5")
                {
                    AddParameterFin(_dtKeysType, _dtOtherData, i);//添加财年参数
                }
                else if (_dtKeysType.Rows[i]["gc_ParamType"].ToString() == "6")
                {
                    AddParameterEvent(_dtKeysType, _dtOtherData, i);//添加事件参数
                }
                else if (_dtKeysType.Rows[i]["gc_ParamType"].ToString() == "7")
                {
                    AddParameterTradeDay(_dtKeysType, _dtOtherData, i);//添加交易日参数
                }
                else if (_dtKeysType.Rows[i]["gc_ParamType"].ToString() == "8")
                {
                    AddParameterTradeWeek(_dtKeysType, _dtOtherData, i);//添加交易周参数
                }
                else if (_dtKeysType.Rows[i]["gc_ParamType"].ToString() == "9")
                {
                    AddParameterTradeMonth(_dtKeysType, _dtOtherData, i);//添加交易月参数
                }
                else if (_dtKeysType.Rows[i]["gc_ParamType"].ToString() == "10")
                {
                    AddParameterTradeYear(_dtKeysType, _dtOtherData, i);//添加交易年参数
                }
            }
        }
        /// <summary>
        /// 赋默认值
        /// </summary>
        /// <param name="_dtKeysType"></param>
        /// <param name="OtherDT"></param>
        /// <param name="i"></param>
        /// <param name="e"></param>
        private void AddDefultData(DataTable _dtKeysType, DataTable OtherDT, int i, int e)
        {

            // Any default row already recorded for this gc_id at show order i is removed first, so
            // a second call for the same row replaces the first instead of duplicating it. The
            // loop variable h is local and leaves the layout offset field untouched.
            if (_dtDefultDate.Rows.Count > 0)
            {
                DataRow[] dtDefult = _dtDefultDate.Select("gc_id='" + _dtKeysType.Rows[i]["gc_id"].ToString() + "' and gc_showorder=" + i + "");
                if (dtDefult.Length > 0)
                {
                    for (int h = 0; h < dtDefult.Length; h++)
                    {
                        _dtDefultDate.Rows.Remove(dtDefult[h]);
                    }
                }
            }
            #region 赋值默认值
            DataRow rowDefult = _dtDefultDate.NewRow();
            rowDefult["gc_id"] = _dtKeysType.Rows[i]["gc_id"].ToString();
            rowDefult["gc_ParamName"] = _dtKeysType.Rows[i]["gc_ParamName"].ToString();
            rowDefult["gc_FldParam"] = _dtKeysType.Rows[i]["gc_FldParam"].ToString();
            // e chooses the kind of default. The builders pass the row's gc_ParamType, and
            // AddParameterFin first passes 0 on its Flag 1 path.
            if (e == 3)
            {
                // Type 3 takes the first option row of this parameter's kid, the same item the
                // editor preselects.
                if (OtherDT != null && OtherDT.Rows.Count > 0)
                {
                    // If the option table is empty or no option matches the kid, value and title
                    // are left unassigned in this row.
                    DataRow[] drKid = OtherDT.Select("kid='" + _dtKeysType.Rows[i]["gc_ParamKid"].ToString() + "'");
                    if (drKid.Length > 0)
                    {
                        rowDefult["gc_ParamValue"] = drKid[0]["value"].ToString();
                        rowDefult["gc_ParamTile"] = drKid[0]["title"].ToString();
                    }
                }
            }
            else if (e == 4)
            {
                // Type 4: today's date as yyyy-MM-dd for both value and title.
                rowDefult["gc_ParamValue"] = DateTime.Now.ToString("yyyy-MM-dd");
                rowDefult["gc_ParamTile"] = DateTime.Now.ToString("yyyy-MM-dd");
            }
            else if (e == 5)
            {
                // Type 5 stores today's date as the value but a fixed label as the title. Type 7
                // below does the same with a different label.
                rowDefult["gc_ParamValue"] = DateTime.Now.ToString("yyyy-MM-dd");
                rowDefult["gc_ParamTile"] = "最新一期(MRQ)";
            }
            else if (e == 6)
            {
                // Type 6 uses the four-digit year for value and title, as type 10 does.
                rowDefult["gc_ParamValue"] = DateTime.Now.ToString("yyyy");
                rowDefult["gc_ParamTile"] = DateTime.Now.ToString("yyyy");
            }
            else if (e == 7)
            {
                rowDefult["gc_ParamValue"] = DateTime.Now.ToString("yyyy-MM-dd");
                rowDefult["gc_ParamTile"] = "最新";
            }
            else if (e == 8)
            {
                // The week is DayOfYear / 7 + 1 with integer division, so it runs from 1 (days 1
                // to 6) to 53 (days 364 to 366). Example: day 45 gives 45 / 7 = 6, plus 1 is 7,
                // stored as year-07.
                int strWeek = Convert.ToInt32(DateTime.Now.DayOfYear / 7) + 1;
                string dtWeek = string.Empty;
                // The number always has one or two digits, so exactly one of these two branches
                // sets dtWeek, and one digit gets a leading zero.
                if (strWeek.ToString().Length == 2)
                {
                    dtWeek = DateTime.Now.Year.ToString() + "-" + strWeek.ToString();
                }
                if (strWeek.ToString().Length == 1)
                {
                    dtWeek = DateTime.Now.Year.ToString() + "-0" + strWeek.ToString();
                }
                rowDefult["gc_ParamValue"] = dtWeek;
                rowDefult["gc_ParamTile"] = dtWeek;
            }
            else if (e == 9)
            {
                // Type 9: year and month as yyyy-MM for both value and title.
                rowDefult["gc_ParamValue"] = DateTime.Now.ToString("yyyy-MM");
                rowDefult["gc_ParamTile"] = DateTime.Now.ToString("yyyy-MM");
            }
            else if (e == 10)
            {
                rowDefult["gc_ParamValue"] = DateTime.Now.ToString("yyyy");
                rowDefult["gc_ParamTile"] = DateTime.Now.ToString("yyyy");
            }
            else
            {
                // Any other e, including the 0 from AddParameterFin, stores an empty value and
                // title.
                rowDefult["gc_ParamValue"] = "";
                rowDefult["gc_ParamTile"] = "";
            }
            rowDefult["gc_ParamType"] = _dtKeysType.Rows[i]["gc_ParamType"].ToString();
            // The show order is the row index i from LoadTemp, not the row's own gc_showorder
            // column. The removal at the top of this method matches on this same value.
            rowDefult["gc_showorder"] = i;
            rowDefult["gc_dateorder"] = 0;
            // Derived from the parameter type. Example: type 5 or 7 gives "8", type 4 gives "0".
            rowDefult["gc_TradeDay"] = GetDateType(_dtKeysType.Rows[i]["gc_ParamType"].ToString());
            rowDefult["gc_flag"] = _dtKeysType.Rows[i]["gc_flag"].ToString();
            // TimeType 0 puts every default row in the realtime group that UpdateList joins into
            // one text.
            rowDefult["gc_TimeType"] = 0;
            rowDefult["gc_byname"] = _dtKeysType.Rows[i]["gc_byname"].ToString();
            rowDefult["gc_customType"] = "";
            // int.Parse throws FormatException if gc_paraSetType is empty or not numeric, which
            // stops LoadTemp partway through the rows.
            rowDefult["gc_paraSetType"] = int.Parse(_dtKeysType.Rows[i]["gc_paraSetType"].ToString());
            rowDefult["gc_ParamKid"] = _dtKeysType.Rows[i]["gc_ParamKid"].ToString();
            rowDefult["gc_ModeType"] = _dtKeysType.Rows[i]["gc_ModeType"].ToString();
            _dtDefultDate.Rows.Add(rowDefult);
            #endregion
        }
        /// <summary>
        /// 获取参数类型
        /// </summary>
        /// <param name="strParameterType"></param>
        /// <returns></returns>
        private string GetDateType(string strParameterType)
        {
            // Types 5 and 7 map to "8"; types 3, 4, 6, 8, 9 and 10 map to "0"; any other text
            // leaves the empty string. The checks are independent, but at most one can match.
            string strType = string.Empty;
            if (strParameterType == "3")
            {
                strType = "0";
            }
            if (strParameterType == "4")
            {
                strType = "0";
            }
            if (strParameterType == "5")
            {
                strType = "8";
            }
            if (strParameterType == "6")
            {
                strType = "0";
            }
            if (strParameterType == "7")
            {
                strType = "8";
            }
            if (strParameterType == "8")
            {
                strType = "0";
            }
            if (strParameterType == "9")
            {
                strType = "0";
            }
            if (strParameterType == "10")
            {
                strType = "0";
            }
            return strType;
        }
        private void AddParameterEvent(DataTable _dtKeysType, DataTable _dtOtherData, int i)
        {
            // The editor is created for every row but added to the panel only when Flag is 1 or
            // paraSetType is 1. Otherwise it is dropped and h does not change.
            UCParaEventDataKeys ucpEvent = new UCParaEventDataKeys();
            int Flag = int.Parse(_dtKeysType.Rows[i]["gc_flag"].ToString());
            // Flag 1 shows the editor for this row alone, without gathering any grouped rows.
            if (Flag == 1)
            {
                ucpEvent._Flag = Flag;
                ucpEvent._strNewTile = _dtKeysType.Rows[i]["gc_ParamTile"].ToString();
                ucpEvent.Name = "ucpEvent" + i;
                ucpEvent.Location = new Point(0, h);
                ucpEvent.ProLabel = _dtKeysType.Rows[i]["gc_ParamName"].ToString();
                this.panel1.Controls.Add(ucpEvent);
                h = ucpEvent.Height + h;
                ucpEvent.arrShoworder.Add(i);
            }
            else
            {
                // paraSetType 1 is the main row of a group. Rows with the same gc_ParamName and
                // paraSetType 2 share this editor, and their show orders are appended after i.
                if (_dtKeysType.Rows[i]["gc_paraSetType"].ToString() == "1")
                {
                    ucpEvent._Flag = Flag;
                    ucpEvent._strNewTile = _dtKeysType.Rows[i]["gc_ParamTile"].ToString();
                    ucpEvent.Name = "ucpEvent" + i;
                    ucpEvent.Location = new Point(0, h);
                    ucpEvent.ProLabel = _dtKeysType.Rows[i]["gc_ParamName"].ToString();
                    this.panel1.Controls.Add(ucpEvent);
                    h = ucpEvent.Height + h;
                    ucpEvent.arrShoworder.Add(i);
                    string strGcid = _dtKeysType.Rows[i]["gc_id"].ToString();
                    string strParamName = _dtKeysType.Rows[i]["gc_ParamName"].ToString();
                    DataTable _dtKeysTypeSearch = _dtKeysType;
                    // The lookup covers the whole key table, so rows of other indicators with the
                    // same parameter name are gathered too. int.Parse below needs each of their
                    // gc_showorder values to be numeric.
                    DataRow[] dtOtherRows = _dtKeysTypeSearch.Select("gc_ParamName='" + strParamName + "' and gc_paraSetType='2'");
                    if (dtOtherRows.Length > 0)
                    {
                        for (int p = 0; p < dtOtherRows.Length; p++)
                        {
                            int showorderSearch = int.Parse(dtOtherRows[p]["gc_showorder"].ToString());
                            ucpEvent.arrShoworder.Add(showorderSearch);

                        }
                    }
                }
                else if (_dtKeysType.Rows[i]["gc_paraSetType"].ToString() == "3")//自定义列表的选择
                {
                    // paraSetType 3 builds no editor. It copies gc_customType into gc_ParamValue
                    // of the matching template row in m_GetParameterTemp, changing that shared
                    // table directly.
                    string strDtGcId = _dtKeysType.Rows[i]["gc_id"].ToString();
                    string strDtShowOrder = _dtKeysType.Rows[i]["gc_showorder"].ToString();
                    // This match uses the row's own gc_showorder column rather than the index i.
                    DataRow[] dtSearchOrder = CustomQueryMainUINew.m_GetParameterTemp.Select("gc_id='" + strDtGcId + "' and gc_showorder='" + strDtShowOrder + "' and gc_paraSetType='3'");
                    if (dtSearchOrder.Length > 0)
                    {
                        dtSearchOrder[0]["gc_ParamValue"] = _dtKeysType.Rows[i]["gc_customType"].ToString();

                    }
                }
            }
            // Runs for every paraSetType, so a default row is recorded even when no editor was
            // shown.
            AddDefultData(_dtKeysType, _dtOtherData, i, int.Parse(_dtKeysType.Rows[i]["gc_ParamType"].ToString()));
        }
        private void AddParameterFin(DataTable _dtKeysType, DataTable _dtOtherData, int i)
        {
            // Flag is parsed before construction because this editor takes it as a constructor
            // argument.
            int Flag = int.Parse(_dtKeysType.Rows[i]["gc_flag"].ToString());
            UCParaFinDataKeys ucsFin = new UCParaFinDataKeys(Flag);

            if (Flag == 1)
            {
                ucsFin._Flag = Flag;
                ucsFin._strNewTile = _dtKeysType.Rows[i]["gc_ParamTile"].ToString();
                this.panel1.Controls.Add(ucsFin);
                ucsFin.Name = "ucpFin" + i;
                ucsFin.Location = new Point(0, h);
                ucsFin.ProLabel = _dtKeysType.Rows[i]["gc_ParamName"].ToString();
                h = ucsFin.Height + h;
                ucsFin.arrShoworder.Add(i);
                // This call records an empty default. The call at the end of the method replaces
                // it with the type 5 default, since both calls use this gc_id and show order i.
                AddDefultData(_dtKeysType, _dtOtherData, i, 0);
            }
            else
            {
                string strGCid = string.Empty;
                if (_dtKeysType.Rows[i]["gc_paraSetType"].ToString() == "1")
                {
                    ucsFin._Flag = Flag;
                    ucsFin._strNewTile = _dtKeysType.Rows[i]["gc_ParamTile"].ToString();
                    this.panel1.Controls.Add(ucsFin);
                    ucsFin.Name = "ucpFin" + i;
                    ucsFin.Location = new Point(0, h);
                    ucsFin.ProLabel = _dtKeysType.Rows[i]["gc_ParamName"].ToString();
                    h = ucsFin.Height + h;
                    ucsFin.arrShoworder.Add(i);
                    // strGCid is assigned here but not read again.
                    strGCid = _dtKeysType.Rows[i]["gc_id"].ToString();
                    string strParamName = _dtKeysType.Rows[i]["gc_ParamName"].ToString();
                    DataTable _dtKeysTypeSearch = _dtKeysType;
                    DataRow[] dtOtherRows = _dtKeysTypeSearch.Select("gc_ParamName='" + strParamName + "' and gc_paraSetType='2'");
                    if (dtOtherRows.Length > 0)
                    {
                        for (int p = 0; p < dtOtherRows.Length; p++)
                        {
                            int showorderSearch = int.Parse(dtOtherRows[p]["gc_showorder"].ToString());
                            ucsFin.arrShoworder.Add(showorderSearch);
                        }
                    }
                }
                else if (_dtKeysType.Rows[i]["gc_paraSetType"].ToString() == "3")//自定义列表的选择
                {
                    string strDtGcId = _dtKeysType.Rows[i]["gc_id"].ToString();
                    string strDtShowOrder = _dtKeysType.Rows[i]["gc_showorder"].ToString();
                    // Same custom-list path as in the other builders. The template row is matched
                    // by its own show order and updated in place.
                    DataRow[] dtSearchOrder = CustomQueryMainUINew.m_GetParameterTemp.Select("gc_id='" + strDtGcId + "' and gc_showorder='" + strDtShowOrder + "' and gc_paraSetType='3'");
                    if (dtSearchOrder.Length > 0)
                    {
                        dtSearchOrder[0]["gc_ParamValue"] = _dtKeysType.Rows[i]["gc_customType"].ToString();

                    }
                }
            }
            // For type 5, the default is today's date as the value with a fixed title.
            AddDefultData(_dtKeysType, _dtOtherData, i, int.Parse(_dtKeysType.Rows[i]["gc_ParamType"].ToString()));
        }
        private void AddParameterOther(DataTable _dtKeysType, DataTable _dtOtherData, int i)
        {
            UCParaOtherKeys ucsOther = new UCParaOtherKeys();
            int Flag = int.Parse(_dtKeysType.Rows[i]["gc_flag"].ToString());
            if (Flag == 1)
            {
                ucsOther.dtOtherValue = _dtOtherData;
                ucsOther._Flag = Flag;
                ucsOther.Name = "ucpOther" + i;
                ucsOther.Location = new Point(0, h);
                ucsOther.ProLabel = _dtKeysType.Rows[i]["gc_ParamName"].ToString();
                SetOtherParameterValue(ucsOther, _dtOtherData, _dtKeysType.Rows[i]["gc_ParamKid"].ToString());
                this.panel1.Controls.Add(ucsOther);
                h = ucsOther.Height + h;
                ucsOther.arrShoworder.Add(i);
                // This replaces the first-option preselection made by SetOtherParameterValue with
                // the title stored on the row. This builder never sets _strNewTile.
                ucsOther.ProCombox = _dtKeysType.Rows[i]["gc_ParamTile"].ToString();
            }
            else
            {
                // The option table goes to the editor here as well, even when the row turns out
                // not to be shown.
                ucsOther.dtOtherValue = _dtOtherData;
                if (_dtKeysType.Rows[i]["gc_paraSetType"].ToString() == "1")
                {
                    ucsOther._Flag = Flag;
                    ucsOther.Name = "ucpOther" + i;
                    ucsOther.Location = new Point(0, h);
                    ucsOther.ProLabel = _dtKeysType.Rows[i]["gc_ParamName"].ToString();
                    SetOtherParameterValue(ucsOther, _dtOtherData, _dtKeysType.Rows[i]["gc_ParamKid"].ToString());
                    this.panel1.Controls.Add(ucsOther);
                    h = ucsOther.Height + h;
                    ucsOther.arrShoworder.Add(i);
                    string strGcid = _dtKeysType.Rows[i]["gc_id"].ToString();
                    string strParamName = _dtKeysType.Rows[i]["gc_ParamName"].ToString();
                    DataTable _dtKeysTypeSearch = _dtKeysType;
                    DataRow[] dtOtherRows = _dtKeysTypeSearch.Select("gc_ParamName='" + strParamName + "' and gc_paraSetType='2'");
                    if (dtOtherRows.Length > 0)
                    {
                        for (int p = 0; p < dtOtherRows.Length; p++)
                        {
                            int showorderSearch = int.Parse(dtOtherRows[p]["gc_showorder"].ToString());
                            ucsOther.arrShoworder.Add(showorderSearch);

                        }
                    }
                    // As on the Flag 1 path, the row's stored title wins over the first option.
                    ucsOther.ProCombox = _dtKeysType.Rows[i]["gc_ParamTile"].ToString();
                }
                else if (_dtKeysType.Rows[i]["gc_paraSetType"].ToString() == "3")//自定义列表的选择
                {
                    string strDtGcId = _dtKeysType.Rows[i]["gc_id"].ToString();
                    string strDtShowOrder = _dtKeysType.Rows[i]["gc_showorder"].ToString();
                    DataRow[] dtSearchOrder = CustomQueryMainUINew.m_GetParameterTemp.Select("gc_id='" + strDtGcId + "' and gc_showorder='" + strDtShowOrder + "' and gc_paraSetType='3'");
                    if (dtSearchOrder.Length > 0)
                    {
                        dtSearchOrder[0]["gc_ParamValue"] = _dtKeysType.Rows[i]["gc_customType"].ToString();

                    }
                }
            }
            // For type 3, the default is the first option for the row's kid, which is the same
            // item SetOtherParameterValue preselected before the override.
            AddDefultData(_dtKeysType, _dtOtherData, i, int.Parse(_dtKeysType.Rows[i]["gc_ParamType"].ToString()));
        }

        private void AddParameterState(DataTable _dtKeysType, DataTable _dtOtherData, int i)
        {
            UCParaStateDataKeys ucsState = new UCParaStateDataKeys();
            int Flag = int.Parse(_dtKeysType.Rows[i]["gc_flag"].ToString());
            if (Flag == 1)
            {
                ucsState.Name = "ucpState" + i;
                ucsState.Location = new Point(0, h);
                ucsState._Flag = Flag;
                ucsState.ProLabel = _dtKeysType.Rows[i]["gc_ParamName"].ToString();
                this.panel1.Controls.Add(ucsState);
                h = ucsState.Height + h;
                // Unlike the other builders, this adds the row's gc_showorder text rather than the
                // index i. The grouped rows below are still added as ints.
                ucsState.arrShoworder.Add(_dtKeysType.Rows[i]["gc_showorder"].ToString());
            }
            else
            {
                if (_dtKeysType.Rows[i]["gc_paraSetType"].ToString() == "1")
                {
                    ucsState.Name = "ucpState" + i;
                    ucsState.Location = new Point(0, h);
                    ucsState._Flag = Flag;
                    ucsState.ProLabel = _dtKeysType.Rows[i]["gc_ParamName"].ToString();
                    this.panel1.Controls.Add(ucsState);
                    h = ucsState.Height + h;
                    ucsState.arrShoworder.Add(_dtKeysType.Rows[i]["gc_showorder"].ToString());
                    string strGcid = _dtKeysType.Rows[i]["gc_id"].ToString();
                    string strParamName = _dtKeysType.Rows[i]["gc_ParamName"].ToString();
                    DataTable _dtKeysTypeSearch = _dtKeysType;
                    DataRow[] dtOtherRows = _dtKeysTypeSearch.Select("gc_ParamName='" + strParamName + "' and gc_paraSetType='2'");
                    if (dtOtherRows.Length > 0)
                    {
                        for (int p = 0; p < dtOtherRows.Length; p++)
                        {
                            int showorderSearch = int.Parse(dtOtherRows[p]["gc_showorder"].ToString());
                            ucsState.arrShoworder.Add(showorderSearch);

                        }
                    }
                }
                else if (_dtKeysType.Rows[i]["gc_paraSetType"].ToString() == "3")//自定义列表的选择
                {
                    string strDtGcId = _dtKeysType.Rows[i]["gc_id"].ToString();
                    string strDtShowOrder = _dtKeysType.Rows[i]["gc_showorder"].ToString();
                    DataRow[] dtSearchOrder = CustomQueryMainUINew.m_GetParameterTemp.Select("gc_id='" + strDtGcId + "' and gc_showorder='" + strDtShowOrder + "' and gc_paraSetType='3'");
                    if (dtSearchOrder.Length > 0)
                    {
                        dtSearchOrder[0]["gc_ParamValue"] = _dtKeysType.Rows[i]["gc_customType"].ToString();

                    }
                }
            }
            // Set after the branches, so it is assigned even to editors that are never added to
            // the panel.
            ucsState._strNewTile = _dtKeysType.Rows[i]["gc_ParamTile"].ToString();
            AddDefultData(_dtKeysType, _dtOtherData, i, int.Parse(_dtKeysType.Rows[i]["gc_ParamType"].ToString()));
        }
        /// <summary>
        /// 交易日滤镜
        /// </summary>
        /// <param name="_dtKeysType"></param>
        /// <param name="_dtOtherData"></param>
        /// <param name="i"></param>
        private void AddParameterTradeDay(DataTable _dtKeysType, DataTable _dtOtherData, int i)
        {
            int Flag = int.Parse(_dtKeysType.Rows[i]["gc_flag"].ToString());
            // Flag is parsed first because this editor takes it as a constructor argument.
            UCParaTradeDayKeys ucpDayKey = new UCParaTradeDayKeys(Flag);
            if (Flag == 1)
            {
                // OneType receives the model key on both paths, before the paraSetType checks.
                ucpDayKey.OneType = m_strModelID;
                ucpDayKey.Name = "ucpDay" + i;
                ucpDayKey._Flag = Flag;
                ucpDayKey.Location = new Point(0, h);
                ucpDayKey.ProLabel = _dtKeysType.Rows[i]["gc_ParamName"].ToString();
                this.panel1.Controls.Add(ucpDayKey);
                h = ucpDayKey.Height + h;
                ucpDayKey.arrShoworder.Add(i);
            }
            else
            {
                ucpDayKey.OneType = m_strModelID;
                if (_dtKeysType.Rows[i]["gc_paraSetType"].ToString() == "1")
                {
                    ucpDayKey.Name = "ucpDay" + i;
                    ucpDayKey._Flag = Flag;
                    ucpDayKey.Location = new Point(0, h);
                    ucpDayKey.ProLabel = _dtKeysType.Rows[i]["gc_ParamName"].ToString();
                    this.panel1.Controls.Add(ucpDayKey);
                    h = ucpDayKey.Height + h;
                    ucpDayKey.arrShoworder.Add(i);
                    string strGcid = _dtKeysType.Rows[i]["gc_id"].ToString();
                    string strParamName = _dtKeysType.Rows[i]["gc_ParamName"].ToString();
                    DataTable _dtKeysTypeSearch = _dtKeysType;
                    DataRow[] dtOtherRows = _dtKeysTypeSearch.Select("gc_ParamName='" + strParamName + "' and gc_paraSetType='2'");
                    if (dtOtherRows.Length > 0)
                    {
                        for (int p = 0; p < dtOtherRows.Length; p++)
                        {
                            int showorderSearch = int.Parse(dtOtherRows[p]["gc_showorder"].ToString());
                            ucpDayKey.arrShoworder.Add(showorderSearch);

                        }
                    }
                }
                else if (_dtKeysType.Rows[i]["gc_paraSetType"].ToString() == "3")//自定义列表的选择
                {
                    string strDtGcId = _dtKeysType.Rows[i]["gc_id"].ToString();
                    string strDtShowOrder = _dtKeysType.Rows[i]["gc_showorder"].ToString();
                    DataRow[] dtSearchOrder = CustomQueryMainUINew.m_GetParameterTemp.Select("gc_id='" + strDtGcId + "' and gc_showorder='" + strDtShowOrder + "' and gc_paraSetType='3'");
                    if (dtSearchOrder.Length > 0)
                    {
                        dtSearchOrder[0]["gc_ParamValue"] = _dtKeysType.Rows[i]["gc_customType"].ToString();

                    }
                }
            }
            // The title is set after both paths, as in the state builder.
            ucpDayKey._strNewTile = _dtKeysType.Rows[i]["gc_ParamTile"].ToString();
            AddDefultData(_dtKeysType, _dtOtherData, i, int.Parse(_dtKeysType.Rows[i]["gc_ParamType"].ToString()));
        }
        /// <summary>
        /// 交易周滤镜
        /// </summary>
        /// <param name="_dtKeysType"></param>
        /// <param name="_dtOtherData"></param>
        /// <param name="i"></param>
        private void AddParameterTradeWeek(DataTable _dtKeysType, DataTable _dtOtherData, int i)
        {
            // Unlike the trade-day, month and year editors, this one is built without Flag and
            // gets it only through _Flag.
            UCParaTradeWeekKeys ucpWeek = new UCParaTradeWeekKeys();
            int Flag = int.Parse(_dtKeysType.Rows[i]["gc_flag"].ToString());
            if (Flag == 1)
            {
                ucpWeek.Name = "ucpWeek" + i;
                ucpWeek.Location = new Point(0, h);
                ucpWeek.ProLabel = _dtKeysType.Rows[i]["gc_ParamName"].ToString();
                ucpWeek._Flag = Flag;
                this.panel1.Controls.Add(ucpWeek);
                h = ucpWeek.Height + h;
                ucpWeek.arrShoworder.Add(i);
            }
            else
            {
                if (_dtKeysType.Rows[i]["gc_paraSetType"].ToString() == "1")
                {
                    ucpWeek.Name = "ucpWeek" + i;
                    ucpWeek.Location = new Point(0, h);
                    ucpWeek.ProLabel = _dtKeysType.Rows[i]["gc_ParamName"].ToString();
                    ucpWeek._Flag = Flag;
                    this.panel1.Controls.Add(ucpWeek);
                    h = ucpWeek.Height + h;
                    ucpWeek.arrShoworder.Add(i);
                    string strGcid = _dtKeysType.Rows[i]["gc_id"].ToString();
                    string strParamName = _dtKeysType.Rows[i]["gc_ParamName"].ToString();
                    DataTable _dtKeysTypeSearch = _dtKeysType;
                    DataRow[] dtOtherRows = _dtKeysTypeSearch.Select("gc_ParamName='" + strParamName + "' and gc_paraSetType='2'");
                    if (dtOtherRows.Length > 0)
                    {
                        for (int p = 0; p < dtOtherRows.Length; p++)
                        {
                            int showorderSearch = int.Parse(dtOtherRows[p]["gc_showorder"].ToString());
                            ucpWeek.arrShoworder.Add(showorderSearch);

                        }
                    }
                }
                else if (_dtKeysType.Rows[i]["gc_paraSetType"].ToString() == "3")//自定义列表的选择
                {
                    string strDtGcId = _dtKeysType.Rows[i]["gc_id"].ToString();
                    string strDtShowOrder = _dtKeysType.Rows[i]["gc_showorder"].ToString();
                    DataRow[] dtSearchOrder = CustomQueryMainUINew.m_GetParameterTemp.Select("gc_id='" + strDtGcId + "' and gc_showorder='" + strDtShowOrder + "' and gc_paraSetType='3'");
                    if (dtSearchOrder.Length > 0)
                    {
                        dtSearchOrder[0]["gc_ParamValue"] = _dtKeysType.Rows[i]["gc_customType"].ToString();

                    }
                }
            }
            ucpWeek._strNewTile = _dtKeysType.Rows[i]["gc_ParamTile"].ToString();
            // For type 8, the default is the year and a zero-padded week number worked out in
            // AddDefultData.
            AddDefultData(_dtKeysType, _dtOtherData, i, int.Parse(_dtKeysType.Rows[i]["gc_ParamType"].ToString()));
        }
        /// <summary>
        /// 交易月滤镜
        /// </summary>
        /// <param name="_dtKeysType"></param>
        /// <param name="_dtOtherData"></param>
        /// <param name="i"></param>
        private void AddParameterTradeMonth(DataTable _dtKeysType, DataTable _dtOtherData, int i)
        {
            int Flag = int.Parse(_dtKeysType.Rows[i]["gc_flag"].ToString());
            UCParaTradeMonthKeys ucpMonth = new UCParaTradeMonthKeys(Flag);
            if (Flag == 1)
            {
                // The name uses the "ucpWeek" prefix. It still stays distinct from week editors
                // because LoadTemp creates only one editor per index i.
                ucpMonth.Name = "ucpWeek" + i;
                ucpMonth.Location = new Point(0, h);
                ucpMonth.ProLable = _dtKeysType.Rows[i]["gc_ParamName"].ToString();
                ucpMonth._Flag = Flag;
                this.panel1.Controls.Add(ucpMonth);
                h = ucpMonth.Height + h;
                ucpMonth.arrShoworder.Add(i);
            }
            else
            {
                if (_dtKeysType.Rows[i]["gc_paraSetType"].ToString() == "1")
                {
                    ucpMonth.Name = "ucpWeek" + i;
                    ucpMonth.Location = new Point(0, h);
                    ucpMonth.ProLable = _dtKeysType.Rows[i]["gc_ParamName"].ToString();
                    ucpMonth._Flag = Flag;
                    this.panel1.Controls.Add(ucpMonth);
                    h = ucpMonth.Height + h;
                    ucpMonth.arrShoworder.Add(i);
                    string strGcid = _dtKeysType.Rows[i]["gc_id"].ToString();
                    string strParamName = _dtKeysType.Rows[i]["gc_ParamName"].ToString();
                    DataTable _dtKeysTypeSearch = _dtKeysType;
                    DataRow[] dtOtherRows = _dtKeysTypeSearch.Select("gc_ParamName='" + strParamName + "' and gc_paraSetType='2'");
                    if (dtOtherRows.Length > 0)
                    {
                        for (int p = 0; p < dtOtherRows.Length; p++)
                        {
                            int showorderSearch = int.Parse(dtOtherRows[p]["gc_showorder"].ToString());
                            ucpMonth.arrShoworder.Add(showorderSearch);

                        }
                    }
                }
                else if (_dtKeysType.Rows[i]["gc_paraSetType"].ToString() == "3")//自定义列表的选择
                {
                    string strDtGcId = _dtKeysType.Rows[i]["gc_id"].ToString();
                    string strDtShowOrder = _dtKeysType.Rows[i]["gc_showorder"].ToString();
                    DataRow[] dtSearchOrder = CustomQueryMainUINew.m_GetParameterTemp.Select("gc_id='" + strDtGcId + "' and gc_showorder='" + strDtShowOrder + "' and gc_paraSetType='3'");
                    if (dtSearchOrder.Length > 0)
                    {
                        dtSearchOrder[0]["gc_ParamValue"] = _dtKeysType.Rows[i]["gc_customType"].ToString();

                    }
                }
            }
            // Set after both paths, so editors never added to the panel get the title too.
            ucpMonth._strNewTile = _dtKeysType.Rows[i]["gc_ParamTile"].ToString();
            // For type 9, the default is the current year and month as yyyy-MM.
            AddDefultData(_dtKeysType, _dtOtherData, i, int.Parse(_dtKeysType.Rows[i]["gc_ParamType"].ToString()));
        }
        /// <summary>
        /// 交易年滤镜
        /// </summary>
        /// <param name="_dtKeysType"></param>
        /// <param name="_dtOtherData"></param>
        /// <param name="i"></param>
        private void AddParameterTradeYear(DataTable _dtKeysType, DataTable _dtOtherData, int i)
        {
            // Flag is parsed first because this editor takes it as a constructor argument.
            int Flag = int.Parse(_dtKeysType.Rows[i]["gc_flag"].ToString());
            UCParaTradeYearKeys ucpYear = new UCParaTradeYearKeys(Flag);

            if (Flag == 1)
            {
                ucpYear.Name = "ucpYear" + i;
                ucpYear.Location = new Point(0, h);
                ucpYear.ProLabel = _dtKeysType.Rows[i]["gc_ParamName"].ToString();
                ucpYear._Flag = Flag;
                this.panel1.Controls.Add(ucpYear);
                h = ucpYear.Height + h;
                ucpYear.arrShoworder.Add(i);
            }
            else
            {
                if (_dtKeysType.Rows[i]["gc_paraSetType"].ToString() == "1")
                {
                    ucpYear.Name = "ucpYear" + i;
                    ucpYear.Location = new Point(0, h);
                    ucpYear.ProLabel = _dtKeysType.Rows[i]["gc_ParamName"].ToString();
                    ucpYear._Flag = Flag;
                    this.panel1.Controls.Add(ucpYear);
                    h = ucpYear.Height + h;
                    ucpYear.arrShoworder.Add(i);
                    string strGcid = _dtKeysType.Rows[i]["gc_id"].ToString();
                    string strParamName = _dtKeysType.Rows[i]["gc_ParamName"].ToString();
                    DataTable _dtKeysTypeSearch = _dtKeysType;
                    DataRow[] dtOtherRows = _dtKeysTypeSearch.Select("gc_ParamName='" + strParamName + "' and gc_paraSetType='2'");
                    if (dtOtherRows.Length > 0)
                    {
                        for (int p = 0; p < dtOtherRows.Length; p++)
                        {
                            int showorderSearch = int.Parse(dtOtherRows[p]["gc_showorder"].ToString());
                            ucpYear.arrShoworder.Add(showorderSearch);

                        }
                    }
                }
                else if (_dtKeysType.Rows[i]["gc_paraSetType"].ToString() == "3")//自定义列表的选择
                {
                    string strDtGcId = _dtKeysType.Rows[i]["gc_id"].ToString();
                    string strDtShowOrder = _dtKeysType.Rows[i]["gc_showorder"].ToString();
                    DataRow[] dtSearchOrder = CustomQueryMainUINew.m_GetParameterTemp.Select("gc_id='" + strDtGcId + "' and gc_showorder='" + strDtShowOrder + "' and gc_paraSetType='3'");
                    if (dtSearchOrder.Length > 0)
                    {
                        dtSearchOrder[0]["gc_ParamValue"] = _dtKeysType.Rows[i]["gc_customType"].ToString();

                    }
                }
            }
            // As in the other trade builders, the title is assigned whether or not the editor was
            // shown.
            ucpYear._strNewTile = _dtKeysType.Rows[i]["gc_ParamTile"].ToString();
            // For type 10, the default is the four-digit year, the same value type 6 gets.
            AddDefultData(_dtKeysType, _dtOtherData, i, int.Parse(_dtKeysType.Rows[i]["gc_ParamType"].ToString()));
        }
    }
}
