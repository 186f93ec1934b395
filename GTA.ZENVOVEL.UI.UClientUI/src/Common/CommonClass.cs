/*
 * Holds shared query settings and builds the filter panel for a table. CDataQueryCommon is a
 * static store. Most of its int and string fields are ordinary mutable statics, and its properties
 * hand the same DataView, DataTable and flags to every caller in the process. Its language ID is
 * read from UserDataConfig once, when the class is first used.
 * CCommonLoadParameter.LoadKeyWordControl reads the field view and the key table through
 * CGetService, then builds one parameter control per keyword field of a table, plus an optional
 * unit control. ReturnUpdateItem rebuilds that panel and carries the old selections over:
 * GetItemIndex reads each old control into a string, and SetItemIndex writes it into the matching
 * new control. ColumnTagCommon pairs such a panel with a few per-column values.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using GTA.ZENVOVEL.COMM.EntityClass;
using System.Collections;
using System.Windows.Forms;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery;
using GTA.ZENVOVEL.UI.UClientUI.Common;

namespace GTA.ZENVOVEL.UI.UClientUI.Common
{
    #region 常量类
    /// <summary>
    /// 数据查询常量类
    /// </summary>
    public class CDataQueryCommon
    {
        /// <summary>
        /// 跳转帮助文档的表号，而帮助文档中声明了此模型, （✿◡‿◡）ゑ
        /// </summary>
        public static int m_PID = 0;
        /// <summary>
        /// 代码树
        /// </summary>
        public static int m_CodeTree = 1;
        /// <summary>
        /// 自定义模型树
        /// </summary>
        public static int m_CustomQueryTree = 2;
        /// <summary>
        /// 单表查询树
        /// </summary>
        public static int m_SingleTableTree = 3;
        /// <summary>
        /// 基金模型分类ID
        /// </summary>
        public static int m_FundModelTypeID = 7;
        /// <summary>
        /// 主表前缀标示符
        /// </summary>
        public static int m_DataQueryMID = 9;
        // 数据单位的倍数（TCM_UNIT.VALUE）
        public const int m_Unit = 1;
        /// <summary>
        /// Only these unit multipliers are const, so their values are compiled into any code that
        /// uses them. The other int and string settings in this class are static fields that any
        /// code can reassign at run time.
        /// </summary>
        public const int m_Thousand = 1000;
        public const int m_TenThousand = 10000;
        public const int m_Million = 1000000;
        public const int m_AHundredMillion = 100000000;
        public const int m_Billion = 1000000000;
        /// <summary>
        /// 四位日期，用于排序
        /// </summary>
        public static int m_FourDate = 4;
        /// <summary>
        /// 七位日期，用于排序
        /// </summary>
        public static int m_SevenDate = 7;
        /// <summary>
        /// 十位日期，用于排序
        /// </summary>
        public static int m_TenDate = 10;
        /// <summary>
        /// 时间类型
        /// </summary>
        public static int m_DateType = 2;
        /// <summary>
        /// 其他类型
        /// </summary>
        public static int m_OtherType = 3;
        /// <summary>
        /// 代码类型
        /// </summary>
        public static int m_CodeType = 1;
        /// <summary>
        /// 非代码类型
        /// </summary>
        public static int m_NoKeyType = 0;
        /// <summary>
        /// 当前设置的语言类型
        /// </summary>
        public static int m_LangTypeID = UserDataConfig.Instance.LanageType;
        /// <summary>
        /// 指标字段说明 的条件标签ID，(◦˘有ㅅ˘◦)
        /// FIELDLIST表和STRATAITEM表共有字段
        /// 给所有该标记的数据集控件设置为大写，用于模糊匹配，不区分大小写
        /// STRATAITEM.KINDORDER
        /// </summary>
        public static int m_ParameterTitleTag = 6;
        /// <summary>
        /// 字段说明字段名
        /// 给所有该标记的数据集控件设置为自动提示方式，用于模糊匹配
        /// 节点需要的，
        /// STRATAITEM.VIEWDESC
        /// </summary>
        public static int m_AutoShowTag = 7;
        /// <summary>
        /// 七位日期说明
        /// </summary>
        public static string m_DateSeven;
        /// <summary>
        /// 单位变量名称,⊙﹏⊙b汗
        /// </summary>
        public static string m_UnitName = "UnitName";
        /// <summary>
        /// 相等Null
        /// </summary>
        /// 
        public static string M_EQUALNULL = "IS";
        /// <summary>
        /// 不等于Null
        /// </summary>
        public static string M_EQUALNOTNULL = "IS NOT";
        /// <summary>
        /// 可选字段方法标识
        /// </summary>
        public static string m_SpecialField = "SPECIALFIELD";
        /// <summary>
        /// 变量集方法的字段名称
        /// </summary>
        public static string m_FieldKeys = "FIELDKEYS";
        /// <summary>
        /// 常规日期筛选
        /// </summary>
        public static string M_GENERALDATEKEY = "GENERALDATEKEY";
        /// <summary>
        /// 状态日期筛选
        /// </summary>
        public static string M_STATEDATEKEY = "STATEDATEKEY";
        /// <summary>
        /// 财务分析日期
        /// </summary>
        public static string M_FINANCEDATEKEY = "FINANCEDATEKEY";
        /// <summary>
        /// 事件日期的标识
        /// </summary>
        public static string M_EVENTDATAKEY = "EVENTDATAKEY";
        /// <summary>
        /// 单位字段说明(查询指标表)
        /// </summary>
        public static string m_FieldUnit = "FIELDUNIT";
        /// <summary>
        /// 变量字段说明
        /// </summary>
        public static string m_FieldCaption = "FIELDCAPTION";
        /// <summary>
        /// 代码树
        /// </summary>
        public static string m_ModelCodeType = "MODELTYPEID";
        /// <summary>
        /// 模型代码类型的标记为1
        /// </summary>
        public static string M_MODELCODETYPEID = "MODELCODETYPEID";
        /// <summary>
        /// 模型自定义类型的标记为2，(◍ˇ▽ˇ◍)
        /// </summary>
        public static string M_MODELCUSTOMTYPEID = "MODELCUSTOMTYPEID";
        /// <summary>
        /// 主题表数据说明
        /// </summary>
        public static string M_MODELTABLENAME = "MODELLIST";
        /// <summary>
        /// 主题树数据节点说明
        /// </summary>
        public static string M_NODETABLENAME = "NODELIST";
        /// <summary>
        /// 字段列表表名
        /// </summary>
        public static string m_FieldTBN = "FIELDLIST";
        /// <summary>
        /// 码表
        /// </summary>
        public static string m_CodeTBN = "CODELIST";
        /// <summary>
        /// 自定义模型的数据集
        /// </summary>
        public static string m_ModelTBN = "CustomModelDataSet";
        /// <summary>
        /// 字段浏览视图名称
        /// </summary>
        public static string m_FieldViewName = "ALONEALL_FLDS_VIEW";
        /// <summary>
        /// 节点树的视图名称
        /// </summary>
        public static string m_NodeTreeViewName = "DataTree_View";
        /// <summary>
        /// 图片字段
        /// </summary>
        public static string m_ImageType = "IMAGE";
        /// <summary>
        /// 较宽字段
        /// </summary>
        public static string m_BinaryType = "BINARY";
        /// <summary>
        /// 较宽字段
        /// </summary>
        public static string m_VarbinaryType = "VARBINARY";
        /// <summary>
        /// 关键词的类型ID
        /// </summary>
        public static int m_CodeKeyWord = 1;
        /// <summary>
        /// 筛选项
        /// </summary>
        public static int m_IsDisplay = 1;
        /// <summary>
        /// 是否竖向排列，默认为横向排列 （绿色首选）
        /// </summary>
        private static bool m_IsOrientation = false;
        /// <summary>
        /// 每页显示数据的条数
        /// </summary>
        private static int m_PageSize = 20;
        /// <summary>
        /// 新数据优化查询，（＾∇＾）
        /// </summary>
        private static bool m_NewDataFirst = true;
        /// <summary>
        /// 关闭所有的tab页
        /// </summary>
        private static bool m_IsClosedAllForm = false;

        /// <summary>
        /// 栅栏的Having的所有表达式
        /// </summary>
        private static DataView m_HavingDataView = new DataView();
        /// <summary>
        /// 栅栏的Having的所有表达式
        /// </summary>
        public static DataView HavingDataView
        {
            // The getter and setter pass the reference through unchanged, so every caller shares
            // one DataView, and assigning a new one replaces it for all of them.
            get { return CDataQueryCommon.m_HavingDataView; }
            set { CDataQueryCommon.m_HavingDataView = value; }
        }  

        /// <summary>
        /// 模型类型的分类ID
        /// </summary>
        private static int m_ModelTypeID = -1;
        /// <summary>
        /// 模型类型的分类ID
        /// </summary>
        public static int ModelTypeID
        {
            // Starts at -1 and keeps that value until a caller assigns one; the setter stores any
            // int as given.
            get { return CDataQueryCommon.m_ModelTypeID; }
            set { CDataQueryCommon.m_ModelTypeID = value; }
        }

        /// <summary>
        /// 存储模型变量类型的ID
        /// ㄟ( ▔, ▔ )ㄏ
        /// </summary>
        private static int m_FieldTypeID = -1;
        /// <summary>
        /// 模型变量类型的ID
        /// </summary>
        public static int FieldTypeID
        {
            // Like ModelTypeID, this begins at -1 and is shared across the whole process through
            // the static field.
            get { return CDataQueryCommon.m_FieldTypeID; }
            set { CDataQueryCommon.m_FieldTypeID = value; }
        }

        /// <summary>
        /// 存储模型关键词的变量信息
        /// </summary>
        private static DataTable m_MODELFILEDT = new DataTable();
        /// <summary>
        /// 存储模型信息的变量
        /// </summary>
        public static DataTable MODELFILEDT
        {   //存储模型关键词的变量信息
            // Returns the same DataTable instance to every caller, so rows added or removed
            // through this property are seen wherever the property is read.
            get { return CDataQueryCommon.m_MODELFILEDT; }
            set { CDataQueryCommon.m_MODELFILEDT = value; }
        }

        /// <summary>
        /// 是否竖向排列，默认为横向排列 （绿色首选）
        /// </summary>
        public static bool IsOrientation
        {
            // Defaults to false, so the layout is horizontal until a caller sets it.
            get { return CDataQueryCommon.m_IsOrientation; }
            set { CDataQueryCommon.m_IsOrientation = value; }
        }

        /// <summary>
        /// 每页显示数据的条数
        /// </summary>
        public static int PageSize
        {
            // Defaults to 20 rows per page; the setter stores any int as given, including zero or
            // negative values.
            get { return CDataQueryCommon.m_PageSize; }
            set { CDataQueryCommon.m_PageSize = value; }
        }

        /// <summary>
        /// 新数据优化查询
        /// </summary>
        public static bool NewDataFirst
        {
            // Defaults to true and is shared by every reader in the process.
            get { return CDataQueryCommon.m_NewDataFirst ; }
            set { CDataQueryCommon.m_NewDataFirst = value; }
        }
        /// <summary>
        /// 是否关闭所有的tab页,
        /// </summary>
        public static bool IsClosedAllForm
        {
            // Starts as false. Because it is a single process-wide flag, one assignment affects
            // every reader until it is set back.
            get { return CDataQueryCommon.m_IsClosedAllForm; }
            set { CDataQueryCommon.m_IsClosedAllForm = value; }
        }

        /// <summary>
        /// 发布时间数据集
        /// </summary>
        /// <returns></returns>
        public static DataSet GetSystemUpdateSet()
        {
            // Builds a new DataSet on every call, so callers can bind or edit it without touching
            // another caller's copy.
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            // Both columns are string typed, so RESULTID holds the text "1", "2" and "3", not
            // numbers; any filter or comparison on it has to use string values.
            dt.Columns.Add("RESULTVALUE", System.Type.GetType("System.String"));
            dt.Columns.Add("RESULTID", System.Type.GetType("System.String"));

            // Rows are added in a fixed order: daily, weekly, monthly, with IDs 1 to 3. A bound
            // list shows them in that order.
            DataRow dr1 = dt.NewRow();
            dr1["RESULTID"] = "1";
            dr1["RESULTVALUE"] = "每日";
            dt.Rows.Add(dr1);

            DataRow dr2 = dt.NewRow();
            dr2["RESULTID"] = "2";
            dr2["RESULTVALUE"] = "每周";
            dt.Rows.Add(dr2);

            DataRow dr3 = dt.NewRow();
            dr3["RESULTID"] = "3";
            dr3["RESULTVALUE"] = "每月";
            dt.Rows.Add(dr3);

            ds.Tables.Add(dt);
            return ds;
        }

    }
    #endregion
}

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter
{
    /// <summary>
    /// 类型参数设置
    /// </summary>
    public class CCommonLoadParameter
    {
        /// <summary>
        /// 加载筛选控件
        /// </summary>
        /// <returns>返回给定表号的条件控件。</returns>
        public static CCustomBrowseItem LoadKeyWordControl(string _tbId, DataRow _DataRowView)
        {
            // The item is returned even when the field view comes back null or empty; in that case
            // none of the keyword list, row or controls below are set on it.
            CCustomBrowseItem _customItem = new CCustomBrowseItem();
            // 获取字段视图
            DataSet _dSByTableID = new CGetService().GetALONE_FLDS_VIEW();
            // 判断
            if (_dSByTableID != null && _dSByTableID.Tables.Count > 0)
            {
                // 获取关键词ID
                DataSet _DSALONEKEYID = new CGetService().GetTCM_KEYS();
                // 关键词表
                DataTable _DTALONEKEYIDTable = _DSALONEKEYID.Tables[0];

                // The table's default view is filtered in place, so this RowFilter stays on that
                // DefaultView after the method returns.
                DataView _dv = _dSByTableID.Tables[0].DefaultView;
                // Keeps rows for the current language and the given table whose KID is above 1.
                // _tbId goes into the expression without quotes, and m_LangTypeID is the value
                // captured when CDataQueryCommon was first used.
                _dv.RowFilter = string.Format("LANGTYPEID = {0} and TBID = {1} and KID > 1",
                                                CDataQueryCommon.m_LangTypeID,
                                                _tbId);
                // _i counts only controls actually added and sets the vertical slot of the next
                // one: y = 55 * (_i - 1) + 60 gives 60 for the first control, 115 for the second
                // and 170 for the third.
                int _i = 1;
                _customItem.KeyWordsList = new ArrayList();

                // The caller's row is kept on the item so that ReturnUpdateItem can later read its
                // TBID and pass it back here to rebuild.
                _customItem.ItemViewRow = _DataRowView;

                if (_dv.Count > 0)
                {
                    for (int rowNum = 0; rowNum < _dv.Count; rowNum++)
                    {
                        // 每行数据集
                        CCommonClassKeyWords _item = new CCommonClassKeyWords();
                        // Each keyword keeps its own field-view row, and ReturnUpdateItem matches
                        // old and new keywords by this row's FLDID.
                        _item.ItemViewRow = _dv[rowNum].Row;
                        // 设置控件
                        UCSetParameter _setControl = new UCSetParameter();
      
                        // Rows with a null or empty KID get no control and are not added to
                        // KeyWordsList.
                        if (_dv[rowNum]["KID"] != null && _dv[rowNum]["KID"].ToString() != string.Empty)
                        {
          
                            // 在关键词表中查找该关键词
                            DataTable tb = _DTALONEKEYIDTable.Copy();
                            // Filtering a copy leaves the shared key table's default view
                            // untouched for the next row. KEYTYPE comes from the first row whose
                            // KID matches; if none matches, KeyTypeID keeps its default.
                            DataView dvTB = tb.DefaultView;
                            dvTB.RowFilter = string.Format("KID = {0}", _dv[rowNum]["KID"]);

                            if (dvTB.Count > 0)
                            {
                                // 关键词类型
                                _item.KeyTypeID = Convert.ToInt32(dvTB[0]["KEYTYPE"]);
                            }

                            // 设置控件
                            _setControl = new UCSetParameter();
                            // 将事件置空
                            CSetParameterControl.SendControlEvent = null;
                            // The keyword control is built at x 15, in the slot given by _i, with
                            // a last argument of 1 where the unit control below passes 2. The
                            // static SendControlEvent is cleared before each such call.
                            _setControl = CSetParameterControl.SetUCSetParameterControl(15, 
                                                                                        55 * (_i - 1) + 60, 
                                                                                        _dv[rowNum].Row, 
                                                                                        1);
                            // Only a non-null control is tagged, added to KeyWordsList and allowed
                            // to advance _i, so a control that is not built leaves no gap in the
                            // layout.
                            if ( _setControl != null)
                            {
            
                                RecordParamaterInformation _RecordInformation = new RecordParamaterInformation();
                                // The tag records the field title from the TITLE column, which the
                                // field view must contain.
                                _RecordInformation.RecordFieldTitle = _dv[rowNum].Row["TITLE"].ToString();
                                _setControl.Tag = _RecordInformation;
                                _item.KeyParameterControl = _setControl;
                                _customItem.KeyWordsList.Add(_item);

                                _i++;
                            }
      
                        }

                    }
                }

                // 添加单位控件
                // 在该表结构中查询该控件参数
                if (_DataRowView["UnitID"] != null && _DataRowView["UnitID"].ToString() != string.Empty)
                {
                    UCSetParameter _setControl = new UCSetParameter();
                    // 将事件置空
                    CSetParameterControl.SendControlEvent = null;
                    // The unit control takes the slot after the last keyword: with two keyword
                    // controls _i is 3, so it sits at y 170. It is built from the caller's row,
                    // which must have a UnitID column, and only when the field view was non-empty.
                    _setControl = CSetParameterControl.SetUCSetParameterControl(15, 
                                                                                55 * (_i - 1) + 60, 
                                                                                _DataRowView,
                                                                                2);
                    if ( _setControl != null)
                    {
                        _customItem.UnitParameterControl = _setControl;
                    }
                }
            }
            return _customItem;
        }
        
        /// <summary>
        /// 获得过滤条件
        /// 获得下拉菜单的选择
        /// </summary>
        private static void GetItemIndex(UCSetParameter _setControl, ref string _index)
        {
            // Walks the child controls in order and rewrites _index for each combo box or date
            // editor, so the final value comes from the last such control. The exception is a
            // combo tagged with the m_DateSeven field, which appends to the value already there.
            if ( _setControl.Controls.Count > 0)
            {
                for (int i = 0; i < _setControl.Controls.Count; i++)
                {
             
                    if ( _setControl.Controls[i] is DevExpress.XtraEditors.ComboBoxEdit )
                    {
                        DevExpress.XtraEditors.ComboBoxEdit _combox = (DevExpress.XtraEditors.ComboBoxEdit)_setControl.Controls[i];

                        if (_combox.Tag is ComBoBoxItem)
                        {
                            ComBoBoxItem _item = (ComBoBoxItem)_combox.Tag;

                            // The combo whose ComBoBoxItem field name equals m_DateSeven adds its
                            // index after a dash. If an earlier combo left 2 and this one is at
                            // index 5, _index ends as "2-5", so this combo must come after the
                            // other one in Controls.
                            if ( _item.FieldName == CDataQueryCommon.m_DateSeven )
                            {
                                _index = string.Format("{0}-{1}", _index, _combox.SelectedIndex.ToString());
                            }
                            else
                            {
                                // Any other combo, tagged or not, replaces _index with its
                                // SelectedIndex, which is "-1" when nothing is selected.
                                _index = _combox.SelectedIndex.ToString();
                            }
                        }
                        else
                        {
                            _index = _combox.SelectedIndex.ToString();
                        }
                    }
                    else if ( _setControl.Controls[i] is DevExpress.XtraEditors.DateEdit )
                    {
                        // 日期类型的日期
                        DevExpress.XtraEditors.DateEdit _dateEdit = (DevExpress.XtraEditors.DateEdit)_setControl.Controls[i];

                        if ( _dateEdit.EditValue != null )
                        {
                            // A date editor stores its value's ToString text, which depends on the
                            // culture. SetItemIndex later parses that text back with
                            // Convert.ToDateTime; an empty editor gives an empty string.
                            _index = _dateEdit.EditValue.ToString();
                        }
                        else
                        {
                            _index = string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 重新赋值,(๑•́₃•̀๑)
        /// 将保存的下拉菜单索引赋值给控件。
        /// </summary>
        /// <param name="_Index">保存的索引</param>
        private static void SetItemIndex(UCSetParameter _checkControl, string _Index)
        {
            // 判断是否为7位日期
            int _IndexFlag = _Index.Length > 0 ? _Index.IndexOf("-", 1) : -1;
            string _yearIndex = string.Empty;
            string _monthIndex = string.Empty;

            // The split happens only when a '-' appears after position 0. The year part is the
            // text before the first such '-', and the month part is the text after it. For
            // "2-5" the year is 2 and the month is 5.
            if (_IndexFlag > 0)
            {
                // Searching from position 1 keeps a leading minus sign intact: an unselected year
                // saved as "-1" is not split, while "-1-3" gives year "-1" and month "3".
                _yearIndex = _Index.Substring(0, _IndexFlag);
                _monthIndex = _Index.Substring(_IndexFlag + 1);
            }
            else
            {
                _yearIndex = _Index;
            }


            // 循环赋值给自定义控件
            for (int i = 0; i < _checkControl.Controls.Count; i++)
            {
                // Each combo or date editor in the new control gets the part of the saved string
                // that fits its role; other child controls are left as they are.
                if (_checkControl.Controls[i] is DevExpress.XtraEditors.ComboBoxEdit)
                {

                    DevExpress.XtraEditors.ComboBoxEdit _combox = (DevExpress.XtraEditors.ComboBoxEdit)_checkControl.Controls[i];

                    if ( _combox.Tag is ComBoBoxItem )
                    {
                        ComBoBoxItem _item = (ComBoBoxItem)_combox.Tag;
                        if ( _item.FieldName == CDataQueryCommon.m_DateSeven )
                        {
                            // The m_DateSeven combo takes the month part and every other combo
                            // takes the year part. Both are parsed with Convert.ToInt32, so a
                            // saved "-1" is written back as index -1.
                            _combox.SelectedIndex = Convert.ToInt32(_monthIndex);
                        }
                        else
                        {
                            _combox.SelectedIndex = Convert.ToInt32(_yearIndex);
                        }
                    }
                    else
                    {
                        _combox.SelectedIndex = Convert.ToInt32(_yearIndex);
                    }
                }
                // 日期类型的日期
                else if ( _checkControl.Controls[i] is  DevExpress.XtraEditors.DateEdit)
                {
                    DevExpress.XtraEditors.DateEdit _dateEdit = (DevExpress.XtraEditors.DateEdit)_checkControl.Controls[i];
                    if ( _Index != null && _Index != string.Empty )
                    {
                        // A date editor uses the whole saved string, not the split parts. It
                        // parses the string with the current culture and shows the date as
                        // yyyy-MM-dd; an empty string empties the editor.
                        _dateEdit.Text = Convert.ToDateTime(_Index).ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        _dateEdit.Text = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// 栏目重用机制
        /// 重新加载栏目的条件控件，
        /// 然后遍历原来的条件控件，将原来的选择赋给新的控件，
        /// 单位控件的选择同样重用
        /// </summary>
        /// <returns>返回新的条件筛选内容</returns>
        public static CCustomBrowseItem ReturnUpdateItem(CCustomBrowseItem _copyItem, bool _IsShow)
        {
            // A null source yields null without loading anything.
            if ( _copyItem == null )
            {
                return null;
            }
            // 获得新加载的对象
            CCustomBrowseItem _customItem = LoadKeyWordControl(_copyItem.ItemViewRow["TBID"].ToString(),
                                                                _copyItem.ItemViewRow);
            // 附属安排项收缩属性也要重用。，ゐ
            _customItem.IsShow = _IsShow;
            // For each old keyword, the inner loop looks for the first new keyword with the same
            // FLDID. Old keywords without a match are dropped, and new ones without a match keep
            // the selection they were built with.
            for (int rowNum = 0; rowNum < _copyItem.KeyWordsList.Count; rowNum ++ )
            {
                // 回槽对象的下拉菜单的对象
                CCommonClassKeyWords _copyKeyWordsItem = (CCommonClassKeyWords)_copyItem.KeyWordsList[rowNum];
                // 源对象数据行
                DataRow _copyItemRow = _copyKeyWordsItem.ItemViewRow;
                for ( int rowNumValue = 0; rowNumValue < _customItem.KeyWordsList.Count; rowNumValue++)
                {

                    // 回槽对象的下拉菜单对象
                    CCommonClassKeyWords _itemKeyWords = (CCommonClassKeyWords)_customItem.KeyWordsList[rowNumValue];

                    // FLDID is compared with object.Equals, so both rows must hold the same boxed
                    // type as well as the same value.
                    DataRow _itemRow = _itemKeyWords.ItemViewRow;
                    // 字段ID一样才赋值
                    if (_itemRow["FLDID"].Equals(_copyItemRow["FLDID"])) {

                        string _index = string.Empty;
                        // The old selection passes through a string: GetItemIndex reads it and
                        // SetItemIndex splits and writes it, for example "2-5" for a year and
                        // month pair.
                        GetItemIndex(_copyKeyWordsItem.KeyParameterControl, ref _index);
                        SetItemIndex(_itemKeyWords.KeyParameterControl, _index);
                        // break stops at the first match, so if the new list holds a duplicate
                        // FLDID, only the first of them receives the value.
                        break;
                    }
                }
            }

            // 单位的文本也要重用。。。(/≧▽≦)/
            if (_copyItem.UnitParameterControl != null)
            {
                // 获得数据
                string _index = string.Empty;
                // The unit selection is copied the same way. This relies on the reloaded item also
                // having a unit control, which LoadKeyWordControl creates from the same row's
                // UnitID.
                GetItemIndex(_copyItem.UnitParameterControl, ref _index);
                // 将数据赋值给新的下拉菜单
                SetItemIndex(_customItem.UnitParameterControl, _index);
            }

            // The new item replaces the old one; IsShow comes from the argument, not from
            // _copyItem.
            return _customItem;
        }
    }
    /// <summary>
    /// 标签证参数类
    /// </summary>
    public class ColumnTagCommon
    {
        /// <summary>
        /// 筛选栏目条件的类型
        /// </summary>
        private CCustomBrowseItem m_CustomItem = new CCustomBrowseItem();
        /// <summary>
        /// 每个栏目的序列号
        /// </summary>
        private string m_RelationID = string.Empty;
        /// <summary>
        /// 是否对数据进行筛选
        /// </summary>
        private bool m_IsDistill = false;
        /// <summary>
        /// 是否优化数据标签，
        /// </summary>
        private string m_IsExtractCaption = string.Empty;
        /// <summary>
        /// 筛选栏目条件的类型
        /// </summary>
        public CCustomBrowseItem CustomItem
        {
            // Each ColumnTagCommon starts with its own new CCustomBrowseItem; the setter stores
            // the given instance as it is.
            get { return m_CustomItem; }
            set { m_CustomItem = value; }
        }
        /// <summary>
        /// 每个栏目的序列号
        /// </summary>
        public string RelationID
        {
            get { return m_RelationID; }
            set { m_RelationID = value; }
        }
        /// <summary>
        /// 是否对数据进行筛选
        /// </summary>
        public bool IsDistill
        {
            get { return m_IsDistill; }
            set { m_IsDistill = value; }
        }
        /// <summary>
        /// 是否优化数据标签
        /// </summary>
        public string IsExtractCaption
        {
            // IsExtractCaption is held as text and starts as an empty string.
            get { return m_IsExtractCaption; }
            set { m_IsExtractCaption = value; }
        }

    }

}
