/*
 * Builds the query-parameter editor for one keyword or data unit inside this user control: a
 * caption label plus one or more DevExpress editors chosen from service lookup tables. SetControl
 * is the entry point. For keywords it reads the key type from TCM_KEYS and hands off to
 * LoadOtherParameterControl (values from TCM_KEYTYPE) or GetDataType, which adds a year list, a
 * year-and-period pair through YearAndMonthControl, or a date picker. For units it builds a
 * multiplier combo captioned by GetDefaultItem. Every editor's change goes through
 * SelectedItemIndexChanged, which then raises ItemIndexEvent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using GTA.ZENVOVEL.COMM.EntityClass.Log;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.Properties;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter
{
    /// <summary>
    /// 默认或常规关键字的代码表控件
    /// </summary>

    public partial class UCSetParameter : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 日志管理类
        /// </summary>
        GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage _logManage = new GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage();
        /// <summary>
        /// The constructor only runs the designer setup, so labelControl1 is already the first
        /// child before SetControl adds editors; the closing check in SetControl relies on that.
        /// </summary>
        public UCSetParameter()
            : base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 创建关键字查询条件控件方法
        /// </summary>
        /// <param name="_KeyTypeView">包含关键字、数据类型或单位信息的DataRow</param>
        /// <param name="_KeyOrUnit">1为关键字,2为数据单位</param>
        /// <returns></returns>
        public bool SetControl(DataRow _KeyTypeView, int _KeyOrUnit)
        {
            // A new text trace listener is attached on every SetControl call, before any of the
            // error logging below can run.
            _logManage.m_logger.AttachTraceListen(new TextTraceListen());//给日志增加文本监听

            DataSet _ds = new DataSet();

            // In keyword mode the editor depends on the key type found in TCM_KEYS, not on a key
            // type column in the passed row.
            if (_KeyOrUnit == CTermConsts.m_Keyword)//关键字
            {
                _ds = new CGetService().GetTCM_KEYS();
                if (_ds != null && _ds.Tables.Count > 0)
                {
                    DataView _dvKeyType = _ds.Tables[0].DefaultView;
                    // KID is inserted unquoted, so it is compared as a number; when no TCM_KEYS
                    // row matches, no caption or editor is made and the closing check removes the
                    // bare label.
                    _dvKeyType.RowFilter = string.Format("KID = {0}", _KeyTypeView[CTermConsts.m_Kid]);
                    if (_dvKeyType.Count > 0)
                    {
                        labelControl1.Text = _KeyTypeView[CTermConsts.m_Title].ToString() + ":";
                        int _keyType = Convert.ToInt32(_dvKeyType[0][CTermConsts.m_KeyType]);
                        // Normal, disclosure, date-time and extraction keys all go to GetDataType,
                        // which picks the editor from the key type it is passed; only default keys
                        // take their values from TCM_KEYTYPE. A key type that matches no case
                        // creates nothing.
                        switch (_keyType)
                        {
                            case CTermConsts.M_Normalkey:
                              GetDataType(Convert.ToInt32(_KeyTypeView[CTermConsts.m_DataTypeID]), _KeyTypeView[CTermConsts.m_FldName].ToString(), Convert.ToInt32(_dvKeyType[0][CTermConsts.m_KeyType]));
                                break;
                            case CTermConsts.M_Defaultkey:
                                LoadOtherParameterControl(_KeyTypeView[CTermConsts.m_FldName].ToString(), _KeyTypeView[CTermConsts.m_Kid].ToString());
                                break;
                            case CTermConsts.M_Disclosurekey:
                                GetDataType(Convert.ToInt32(_KeyTypeView[CTermConsts.m_DataTypeID]), _KeyTypeView[CTermConsts.m_FldName].ToString(), Convert.ToInt32(_dvKeyType[0][CTermConsts.m_KeyType]));
                                break;
                            case CTermConsts.M_DateTime:
                                GetDataType(Convert.ToInt32(_KeyTypeView[CTermConsts.m_DataTypeID]), _KeyTypeView[CTermConsts.m_FldName].ToString(), Convert.ToInt32(_dvKeyType[0][CTermConsts.m_KeyType]));
                                break;
                            case CTermConsts.M_Extraction:
                                GetDataType(Convert.ToInt32(_KeyTypeView[CTermConsts.m_DataTypeID]), _KeyTypeView[CTermConsts.m_FldName].ToString(), Convert.ToInt32(_dvKeyType[0][CTermConsts.m_KeyType]));
                                break;
                        }
                        _dvKeyType = null;
                    }
                }
                _ds = null;
                GC.Collect();
            }
            else if (_KeyOrUnit == CTermConsts.M_Unit)//数据单位
            {
                // A unit ID of 0 gets no unit selector; returning true here leaves the label in
                // place and adds nothing.
                if (Convert.ToInt32(_KeyTypeView[CTermConsts.m_UnitID]) == 0)
                {
                    return true;
                }
                _ds = new CGetService().GetTCM_UNIT();
                if (_ds == null || _ds.Tables.Count < 1)
                {
                    return true;
                }
                DataTable _dt = new DataTable();
                _dt = _ds.Tables[0];
                DataView _dvUnit = new DataView(_dt);
                if (_dvUnit.Count < 1)
                {
                    return true;
                }
                // LANGTYPEID is compared as a number but UNITID is quoted, so it is matched as
                // text; only the first matching row is used below.
                _dvUnit.RowFilter = string.Format("LANGTYPEID = {0} and UNITID = '{1}'",
                        CDataQueryCommon.m_LangTypeID, _KeyTypeView[CTermConsts.m_UnitID].ToString());
                if (_dvUnit.Count < 1)
                {
                    // A missing unit is written both through LogManage and through the static Log
                    // writer. The method then returns true without adding an editor.
                    LogEntity _Entity = _logManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter.UCSetParameter", "SetControl", EnumLogType.LogonInfo, EnumLogLevel.Error, "UNITID=" + _KeyTypeView["UNITID"].ToString(), "", "找不到对应的单位数据", "");
                    _logManage.Wirte(_Entity);
                    Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter.UCSetParameter", "SetControl",
                        GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.LogonInfo, 
                        GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error, 
                        "UNITID=" + _KeyTypeView["UNITID"].ToString(), "", "找不到对应的单位数据", "");
                    return true;
                }
                else
                {
                    labelControl1.Text = Resources.LabelText;
                    DevExpress.XtraEditors.ComboBoxEdit _cb = new ComboBoxEdit();
                    _cb = CSetParameterControl.SetComboBoxEdit( 5, 24, 124);

                    _cb.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                    _cb.SelectedIndexChanged+=new EventHandler(SelectedItemIndexChanged);

                    // The six multipliers are listed in a fixed order, so combo index k is the
                    // k-th constant here. GetDefaultItem turns each one into a caption built from
                    // the unit's TITLE.
                    List<int> _listNumber = new List<int>();
                    _listNumber.Add(CDataQueryCommon.m_Unit);
                    _listNumber.Add(CDataQueryCommon.m_Thousand);
                    _listNumber.Add(CDataQueryCommon.m_TenThousand);
                    _listNumber.Add(CDataQueryCommon.m_Million);
                    _listNumber.Add(CDataQueryCommon.m_AHundredMillion);
                    _listNumber.Add(CDataQueryCommon.m_Billion);
                    for (int _k = 0; _k < _listNumber.Count; _k++)
                    {
                        ComBoBoxItem _sItem = new ComBoBoxItem();
                        _sItem.Title = this.GetDefaultItem(_listNumber[_k], _dvUnit[0]["TITLE"].ToString());
                        _sItem.ItemValue = _listNumber[_k].ToString();
                        _cb.Properties.Items.Add(_sItem);
                        // The unit row's VALUE, compared as text with each multiplier, preselects
                        // the stored scale. If none matches, the fallback below picks index 0,
                        // which is m_Unit, the bare unit title.
                        if (_dvUnit[0]["VALUE"].ToString() == _listNumber[_k].ToString())
                        {
                            _cb.SelectedIndex = _k;
                        }
                    }
                    if (_cb.SelectedIndex < 0)
                    {
                        _cb.SelectedIndex = 0;
                    }
                    // Unlike the keyword editors, this combo gets no ComBoBoxItem in Tag. It is
                    // named m_UnitName, and each item's ItemValue holds its multiplier as a
                    // string.
                    _cb.Name = CDataQueryCommon.m_UnitName;
                    if (_cb.Properties.Items.Count > 0)
                    {
                        this.Controls.Add(_cb);
                    }
                }
                _ds = null;
                _dt = null;
                _dvUnit = null;
                GC.Collect();
            }
            // Returns true when no editor was added, false when at least one editor exists. If
            // only the caption label is left, it is removed so the control is empty. The early
            // returns above also return true but keep the label.
            if (this.Controls.Count < 1)
            {
                return true;
            }
            else if (this.Controls.Count == 1 && this.Controls[0] as DevExpress.XtraEditors.LabelControl != null)
            {
                this.Controls.Clear();
                return true;
            }
            return false;
        }

        /// <summary>
        /// 加载默认关键字的参数控件
        /// </summary>
        /// <param name="_fieldName"></param>
        /// <param name="_kid"></param>
        private void LoadOtherParameterControl(string _fieldName, string _kid)
        {
            // Builds a single drop-down for a default key; its Tag ComBoBoxItem records the field
            // name and the default-key type ID.
            DevExpress.XtraEditors.ComboBoxEdit _cb = new ComboBoxEdit();
            _cb = CSetParameterControl.SetComboBoxEdit(5, 24, 124);
            _cb.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;

            _cb.SelectedIndexChanged += new EventHandler(SelectedItemIndexChanged);

            ComBoBoxItem _cbItem = new ComBoBoxItem();
            _cbItem.FieldName = _fieldName;
            _cbItem.ItemValue = CTermConsts.M_Defaultkey;
            _cb.Tag = _cbItem;

            // Rows are filtered by language and by KID, with KID inserted unquoted. Each matching
            // row's TITLE and VALUE becomes one item, in view order.
            DataSet _ds = new CGetService().GetTCM_KEYTYPE();
            DataView _dvParams = _ds.Tables[0].DefaultView;
            _dvParams.RowFilter = string.Format("LANGTYPEID = {0} and KID = {1}", CDataQueryCommon.m_LangTypeID, _kid);
            for (int _h = 0; _h < _dvParams.Count; _h++)
            {
                ComBoBoxItem _sItem = new ComBoBoxItem();
                _sItem.Title = _dvParams[_h]["TITLE"].ToString();
                _sItem.ItemValue = _dvParams[_h]["VALUE"].ToString();
                _cb.Properties.Items.Add(_sItem);
                // Selection and adding the combo both happen inside the loop. With zero matching
                // rows the combo is never added, and SetControl then clears the lone label.
                _cb.SelectedIndex = 0;
                this.Controls.Add(_cb);
            }
        }
        /// <summary>
        /// 获取数据单位
        /// </summary>
        /// <param name="_Number"></param>
        /// <param name="_Title"></param>
        /// <returns></returns>
        private string GetDefaultItem(int _Number, string _Title)
        {
            string _str = string.Empty;
            // An empty unit title yields an empty caption for every multiplier.
            if (_Title == string.Empty)
            {
                return _str;
            }
            // Each larger multiplier puts its localized resource word and a space before the
            // title: for example, m_Thousand with title "t" gives Resources.Thousand + " t".
            // m_Unit and any unlisted number give the title alone.
            switch (_Number)
            {
                case CDataQueryCommon.m_Unit:
                    _str = _Title;
                    break;
                case CDataQueryCommon.m_Thousand:
                    _str = Resources.Thousand + " " + _Title;
                    break;
                case CDataQueryCommon.m_TenThousand:
                    _str = Resources.TenThousand + " " + _Title;
                    break;
                case CDataQueryCommon.m_Million:
                    _str = Resources.Million + " " + _Title;
                    break;
                case CDataQueryCommon.m_AHundredMillion:
                    _str = Resources.AHundredMillion + " " + _Title;
                    break;
                case CDataQueryCommon.m_Billion:
                    _str = Resources.Billion + " " + _Title;
                    break;
                default:
                    _str = _Title;
                    break;
            }
            return _str;
        }

        /// <summary>
        /// 根据数据类型返回相应的关键字条件控件
        /// </summary>
        /// <param name="_DataTypeID">数据类型ID</param>
        /// <param name="_KeyName">关键字英文名</param>
        private void GetDataType(int _DataTypeID, string _KeyName, int _KeyTypeID)
        {
            // Only normal keys consult TCM_DATATYPE; the other key types choose their editor from
            // the key type alone, in the else branch.
            if (_KeyTypeID == CTermConsts.M_Normalkey)
            {
                DataSet _ds = new DataSet();
                DataTable _dt = new DataTable();
                _ds = new CGetService().GetTCM_DATATYPE();
                if (_ds != null && _ds.Tables.Count > 0)
                {
                    _dt = _ds.Tables[0];
                    _ds = null;
                }
                DataView _dvDataType = new DataView(_dt);
                if (_dvDataType != null)
                {
                    // DATATYPEID is matched as a number. If there is no match, the error is
                    // written to both logs and the method returns without an editor.
                    _dvDataType.RowFilter = string.Format("DATATYPEID = {0}", _DataTypeID);
                    if (_dvDataType.Count < 1)
                    {
                        LogEntity _Entity = _logManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter.UCSetParameter", "GetDataType", EnumLogType.LogonInfo, EnumLogLevel.Error, "DATATYPEID=" + _DataTypeID, "", "找不到对应的数据类型数据", "");
                        _logManage.Wirte(_Entity);
                        Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter.UCSetParameter", "GetDataType",  GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.LogonInfo, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error, "DATATYPEID=" + _DataTypeID, "", "找不到对应的数据类型数据", "");
                        return;
                    }
                    // A normal key's type name must be DATETIME, compared case-insensitively. Its
                    // LENGTH then picks the editor: m_FourDate gives a year list, m_SevenDate a
                    // year-and-month pair, and m_TenDate a date picker. Any other length adds
                    // nothing.
                    if (_dvDataType[0]["TYPENAME"].ToString().ToUpper() =="DATETIME")
                    {
                        if (Convert.ToInt32(_dvDataType[0]["LENGTH"]) == CDataQueryCommon.m_FourDate)//年
                        {
                            DevExpress.XtraEditors.ComboBoxEdit _cb = new ComboBoxEdit();
                            _cb = CSetParameterControl.SetComboBoxEdit(5,24,124);
                            _cb.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                            _cb.SelectedIndexChanged += new EventHandler(SelectedItemIndexChanged);
                            ComBoBoxItem _cbItem = new ComBoBoxItem();
                            _cbItem.FieldName = _KeyName;
                            _cbItem.ItemValue = _KeyTypeID;
                            _cb.Tag = _cbItem;
                            // Years run from 1990 through the current year Y, giving Y − 1989
                            // items. The last one, at index Y − 1990, is preselected. If the clock
                            // reads a year before 1990, no combo is added.
                            int _nHundred = 1990;
                            int _nCurYear = DateTime.Now.Year;
                            int _nM_nLoopYear = _nHundred;
                            if (_nCurYear >= _nHundred)
                            {
                                for (int _i = 0; _i <= (_nCurYear - _nHundred); _i++)
                                {
                                    ComBoBoxItem _sItem = new ComBoBoxItem();
                                    _sItem.Title = _nM_nLoopYear.ToString();
                                    _sItem.ItemValue = _nM_nLoopYear.ToString();
                                    _cb.Properties.Items.Add(_sItem);
                                    if (_nCurYear.ToString() == _nM_nLoopYear.ToString())
                                    {
                                        _cb.SelectedIndex = _i;
                                    }
                                    _nM_nLoopYear++;
                                }
                                if (_cb.SelectedIndex < 0)
                                {
                                    _cb.SelectedIndex = 0;
                                }
                                this.Controls.Add(_cb);
                            }
                        }
                        else if (Convert.ToInt32(_dvDataType[0]["LENGTH"]) == CDataQueryCommon.m_SevenDate)//年月
                        {
                            YearAndMonthControl(_KeyName, _KeyTypeID);
                        }
                        else if (Convert.ToInt32(_dvDataType[0]["LENGTH"]) == CDataQueryCommon.m_TenDate)//日期
                        {
                            DevExpress.XtraEditors.DateEdit _dt1 = new DateEdit();
                            _dt1 = CSetParameterControl.SetDateEdit(5, 24, 124);
                            // Defaults to yesterday at midnight. The change handler is attached
                            // after EditValue is set, so this initial value does not pass through
                            // SelectedItemIndexChanged.
                            DateTime _Sys = DateTime.Today;
                            DateTime _nlastDay = _Sys.AddDays(-1);//昨天
                            _dt1.EditValue = new DateTime(_nlastDay.Year, _nlastDay.Month, _nlastDay.Day, 0, 0, 0, 0);
                            _dt1.EditValueChanged += new EventHandler(SelectedItemIndexChanged);
                            ComBoBoxItem _cbItem = new ComBoBoxItem();
                            _cbItem.FieldName = _KeyName;
                            _cbItem.ItemValue = _KeyTypeID;
                            _dt1.Tag = _cbItem;
                            this.Controls.Add(_dt1);
                        }
                    }
                    else
                    {
                        // A normal key whose data type is not DATETIME is logged as an error in
                        // both logs and gets no editor.
                        LogEntity _Entity = _logManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter.UCSetParameter", "GetDataType", EnumLogType.LogonInfo, EnumLogLevel.Error, "DATATYPEID=" + _DataTypeID, "", "当前是常规关键字,但是它对应的数据类型不是时间类型", "");
                        _logManage.Wirte(_Entity);
                        Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter.UCSetParameter", "GetDataType",  GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.LogonInfo, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error, "DATATYPEID=" + _DataTypeID, "", "当前是常规关键字,但是它对应的数据类型不是时间类型", "");
                        return;
                    }
                    _dt = null;
                    _dvDataType = null;
                    GC.Collect();
                    return;
                }
            }
            else
            {
                // Date-time keys get a year-and-period pair. Extraction and disclosure keys get a
                // date picker that defaults to yesterday at midnight. Any other type adds nothing.
                if (_KeyTypeID == CTermConsts.M_DateTime)//时间类型的关键字
                {
                    YearAndMonthControl(_KeyName, _KeyTypeID);
                    return;
                }
                else if (_KeyTypeID == CTermConsts.M_Extraction || _KeyTypeID == CTermConsts.M_Disclosurekey)
                {
                    DevExpress.XtraEditors.DateEdit _dt1 = new DateEdit();
                    _dt1 = CSetParameterControl.SetDateEdit(5,24, 124);
                    DateTime _Sys = System.DateTime.Today;
                    DateTime _nlastDay = _Sys.AddDays(-1);//昨天
                    _dt1.EditValue = new DateTime(_nlastDay.Year, _nlastDay.Month, _nlastDay.Day, 0, 0, 0, 0);
                    _dt1.EditValueChanged += new EventHandler(SelectedItemIndexChanged);
                    ComBoBoxItem _cbItem = new ComBoBoxItem();
                    _cbItem.FieldName = _KeyName;
                    _cbItem.ItemValue = _KeyTypeID;
                    _dt1.Tag = _cbItem;
                    this.Controls.Add(_dt1);
                }
            }
        }
        /// <summary>
        /// 创建到年月的查询条件控件
        /// </summary>
        /// <param name="_keywordname"></param>
        /// <param name="_typeid"></param>
        private void YearAndMonthControl(string _keywordname, int _typeid)
        {
            // Creates two combos side by side at different x offsets. The year combo is tagged
            // with the keyword's field name, and the second with m_DateSeven as its field name;
            // both carry the same type ID.
            DevExpress.XtraEditors.ComboBoxEdit _cbYear = new ComboBoxEdit();
            DevExpress.XtraEditors.ComboBoxEdit _cbMonth = new ComboBoxEdit();
            _cbYear = CSetParameterControl.SetComboBoxEdit(5, 24, 80);
            _cbMonth = CSetParameterControl.SetComboBoxEdit(86, 24, 80);
            _cbYear.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            _cbMonth.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            _cbYear.SelectedIndexChanged += new EventHandler(SelectedItemIndexChanged);
            _cbMonth.SelectedIndexChanged += new EventHandler(SelectedItemIndexChanged);
            ComBoBoxItem _cbItem = new ComBoBoxItem();
            _cbItem.FieldName = _keywordname;
            _cbItem.ItemValue = _typeid;

            ComBoBoxItem _cbItemMonth = new ComBoBoxItem();
            _cbItemMonth.FieldName = CDataQueryCommon.m_DateSeven;
            _cbItemMonth.ItemValue = _typeid;
            _cbYear.Tag = _cbItem;
            _cbMonth.Tag = _cbItemMonth;

            // Uses the same year range as GetDataType: 1990 to the current year, with the current
            // year preselected. Both combos are added only when the current year is at least 1990.
            int _nHundred = 1990;
            int _nCurYear = DateTime.Now.Year;
            int _nM_nLoopValue = _nHundred;
            if (_nCurYear >= _nHundred)
            {
                for (int _i = 0; _i <= (_nCurYear - _nHundred); _i++)
                {
                    ComBoBoxItem _sItem = new ComBoBoxItem();
                    _sItem.Title = _nM_nLoopValue.ToString();
                    _sItem.ItemValue = _nM_nLoopValue.ToString();
                    _cbYear.Properties.Items.Add(_sItem);
                    if (_nCurYear.ToString() == _nM_nLoopValue.ToString())
                    {
                        _cbYear.SelectedIndex = _i;
                    }
                    _nM_nLoopValue++;
                }
                if (_cbYear.SelectedIndex < 0)
                {
                    _cbYear.SelectedIndex = 0;
                }

                // For normal keys the second combo lists months "01" to "12". The comparison
                // string is rebuilt on each pass, zero-padded for j < 9 and plain otherwise, so it
                // matches exactly once. For example, in month 3, at j = 2 the title "03" equals
                // "03", giving index 2. In month 11, "011" never matches the padded titles; then
                // at j = 10, "11" equals "11", giving index 10.
                if (_typeid == CTermConsts.M_Normalkey)
                {
                    string _strCurMonth = DateTime.Now.Month.ToString();
                    for (int _j = 0; _j < 12; _j++)
                    {
                        ComBoBoxItem _m_sItemM = new ComBoBoxItem();
                        if (_j < 9)
                        {
                            _strCurMonth = "0" + DateTime.Now.Month.ToString();
                            _m_sItemM.Title = "0" + Convert.ToInt32(_j + 1).ToString();
                            _m_sItemM.ItemValue = "0" + Convert.ToInt32(_j + 1).ToString();
                        }
                        else
                        {
                            _strCurMonth = DateTime.Now.Month.ToString();
                            _m_sItemM.Title = Convert.ToInt32(_j + 1).ToString();
                            _m_sItemM.ItemValue = Convert.ToInt32(_j + 1).ToString();
                        }
                        _cbMonth.Properties.Items.Add(_m_sItemM);
                        if (_m_sItemM.Title == _strCurMonth)
                        {
                            _cbMonth.SelectedIndex = _j;
                        }
                    }
                    if (_cbMonth.SelectedIndex < 0)
                    {
                        _cbMonth.SelectedIndex = 0;
                    }
                }
                else if (_typeid == CTermConsts.M_DateTime)
                {
                    // For date-time keys the second combo holds five period items in this fixed
                    // order. Their titles come from DateTimeInformation and their values from
                    // PertainDateTimeInformation.
                    ComBoBoxItem _cbItem1 = new ComBoBoxItem();
                    ComBoBoxItem _cbItem2 = new ComBoBoxItem();
                    ComBoBoxItem _cbItem3 = new ComBoBoxItem();
                    ComBoBoxItem _cbItem4 = new ComBoBoxItem();
                    ComBoBoxItem _cbItem5 = new ComBoBoxItem();
                    _cbItem1.Title = DateTimeInformation.M_INITIALIZEYEAR;
                    _cbItem1.ItemValue = PertainDateTimeInformation.M_PERTAIN_INITIALIZEYEAR;
                    _cbItem2.Title = DateTimeInformation.M_FIRSTQUARTER;
                    _cbItem2.ItemValue = PertainDateTimeInformation.M_PERTAIN_FIRSTQUARTER;
                    _cbItem3.Title = DateTimeInformation.M_METAPHASE;
                    _cbItem3.ItemValue = PertainDateTimeInformation.M_PERTAIN_METAPHASE;
                    _cbItem4.Title = DateTimeInformation.M_THIRDQUARTER;
                    _cbItem4.ItemValue = PertainDateTimeInformation.M_PERTAIN_THIRDQUARTER;
                    _cbItem5.Title = DateTimeInformation.M_ENDYEAR;
                    _cbItem5.ItemValue = PertainDateTimeInformation.M_PERTAIN_ENDYEAR;

                    _cbMonth.Properties.Items.Add(_cbItem1);
                    _cbMonth.Properties.Items.Add(_cbItem2);
                    _cbMonth.Properties.Items.Add(_cbItem3);
                    _cbMonth.Properties.Items.Add(_cbItem4);
                    _cbMonth.Properties.Items.Add(_cbItem5);

                    // The current month picks the default period: months 1–2 select index 0, 3–5
                    // index 1, 6–8 index 2, 9–11 index 3, and 12 index 4.
                    int _nCurrMonth = DateTime.Now.Month;
                    if (_nCurrMonth < 3)
                    {
                        _cbMonth.SelectedIndex = 0;
                    }
                    else if (_nCurrMonth < 6)
                    {
                        _cbMonth.SelectedIndex = 1;
                    }
                    else if (_nCurrMonth < 9)
                    {
                        _cbMonth.SelectedIndex = 2;
                    }
                    else if (_nCurrMonth < 12)
                    {
                        _cbMonth.SelectedIndex = 3;
                    }
                    else if (_nCurrMonth == 12)
                    {
                        _cbMonth.SelectedIndex = 4;
                    }
                    else
                    {
                        _cbMonth.SelectedIndex = 0;
                    }
                }
                // The year combo is added before the second combo, so it comes first in Controls.
                this.Controls.Add(_cbYear);
                this.Controls.Add(_cbMonth);
            }
        }
        /// <summary>
        /// 关键字控件事件内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectedItemIndexChanged(object sender, EventArgs e)
        {           
            // Any editor change rescans all children. A date picker left empty shows a message box
            // and is refilled with yesterday's date as yyyy-MM-dd text, before the owner is
            // notified.
            for (int cnt = 0; cnt < this.Controls.Count; cnt++)
            {
                if (this.Controls[cnt] as DevExpress.XtraEditors.DateEdit != null)
                {
                    if (this.Controls[cnt].Text == null || this.Controls[cnt].Text == "")
                    {
                        MessageBox.Show(Resources.NoIsNull, Resources.MessageBoxServiceTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.Controls[cnt].Text = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd");
                    }
                } 
            }
            // ItemIndexEvent is raised with no arguments, and only if something has been assigned
            // to it; the editor that changed is not passed on.
            if (ItemIndexEvent != null)
            {
                ItemIndexEvent();
            }
        }
    }
}
