/*
 * Lets the user pick a date parameter and writes it into the shared table
 * UCParameterSet._dtSelectDate, one row per entry in arrShoworder, copying the parameter's
 * metadata from the matching row of UCConditionList._dtKeysType. Three radio groups are kept
 * mutually exclusive. radioGroup1 picks a relative date, rolled to a trading day using the holiday
 * table from CGetService. radioGroup2 picks the single date in date_DateTimePiont, and radioGroup3
 * picks every calendar day between two date editors. Each choice ends in AddDateData, which first
 * deletes the rows it replaces, and the Load handler reads _strNewTile to restore an earlier
 * choice.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicatorsSelect;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomParamterSet
{
    public partial class UCParaTradeDayKeys : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Last date string computed by a handler; each handler assigns it before using it, so it
        /// carries nothing from one click to the next.
        /// </summary>
        string _strSelectDate = string.Empty;
        /// <summary>
        /// Reassigned from arrShoworder inside each loop, so after a loop it holds the last entry;
        /// it serves both as the row index into UCConditionList._dtKeysType and as the gc_showorder
        /// value written.
        /// </summary>
        public int _strshoworder;//用于记录用户点击位置
        public int _Flag = 1;//用于记录用户点击区分是第一个条件，还是第二个条件，1为第一个，2或者3为第二个
        /// <summary>
        /// Entries are parsed with int.Parse and used as row indexes into
        /// UCConditionList._dtKeysType, so each must be integer text below that table's row count;
        /// an empty list makes every write a no-op.
        /// </summary>
        public ArrayList arrShoworder = new ArrayList();
        /// <summary>
        /// True only while the range option is chosen; it is passed to AddDateData, where it
        /// becomes gc_TimeType 1 instead of 0.
        /// </summary>
        private bool _boTimeType = false;

        /// <summary>
        /// Parsed with Int32.Parse only when the listing-day option (index 9) is chosen, and stored
        /// as gc_TradeDay; text that is not an integer, including the empty default, throws there.
        /// </summary>
        public string OneType = string.Empty;//用于判断指标个数
        /// <summary>
        /// Read once in Load: empty, null or "最新" selects the first option, a ten-character date
        /// selects the date-point option, and any other text is matched against radioGroup1's item
        /// descriptions.
        /// </summary>
        public string _strNewTile = string.Empty;//用于动态赋值
        public UCParaTradeDayKeys()
        {
            InitializeComponent();
        }
        public UCParaTradeDayKeys(int _Flag)
        {
            InitializeComponent();
            this._Flag = _Flag;
            // A flag of 0 hides the range panel (panelControl4), so only the relative and
            // single-date choices remain; any other value keeps both panels.
            if (_Flag == 0)
            {
                this.Height = panelControl5.Height + 8;
                panelControl4.Visible = false;
            }
            else
            {
                this.Height = panelControl5.Height + panelControl4.Height + 8;
            }
        }

        public string ProLabel
        {
            // Trimmed on read, so spaces given to the setter are not returned.
            get { return label_TradeDay.Text.Trim(); }
            set { label_TradeDay.Text = value; }
        }

        //初始时间
        private void UCParaTradeDayKeys_Load(object sender, EventArgs e)
        {
            // All three editors start at today's date, so the date-point and range handlers always
            // have a date to read.
            date_DateTimePiont.Text = DateTime.Now.Date.ToString(@"yyyy-MM-dd");
            date_TradeDayStart.Text = DateTime.Now.Date.ToString(@"yyyy-MM-dd");
            date_TradeDayEnd.Text = DateTime.Now.Date.ToString(@"yyyy-MM-dd");
            // The empty-string test runs before the null test, and string equality accepts null,
            // so a null title reaches the null test instead of throwing; only the later branches
            // call Trim.
            if (_strNewTile == string.Empty || _strNewTile == null || _strNewTile == "最新")
            {
                _strSelectDate = DateTime.Now.Date.ToString(@"yyyy-MM-dd");
                // This first write uses today without holiday rollback. When the next line changes
                // the selection, radioGroup1_SelectedIndexChanged runs and writes the rolled-back
                // trade day with the same showorder, gc_id and dateorder 0, so this row is removed
                // and replaced.
                AddDateData(_strSelectDate, 0, 8, _boTimeType, "最新");
                radioGroup1.SelectedIndex = 0;
                radioGroup2.SelectedIndex = -1;
                radioGroup3.SelectedIndex = -1;
            }
            else if (_strNewTile.Trim().Length == 10 && _strNewTile.Replace("-", "").Trim().Length == 8)//时间点
            {
                // Text of ten characters that is eight characters without dashes, as yyyy-MM-dd
                // is, counts as a date point; selecting radioGroup2 below runs its handler, which
                // writes this date.
                date_DateTimePiont.Text = _strNewTile;
                radioGroup1.SelectedIndex = -1;
                radioGroup2.SelectedIndex = 0;
                radioGroup3.SelectedIndex = -1;
            }
            else
            {
                radioGroup2.SelectedIndex = -1;
                radioGroup3.SelectedIndex = -1;
                // Selecting the matching item runs radioGroup1_SelectedIndexChanged, which
                // recomputes the date for that option from today; if no description matches,
                // nothing is selected and no row is written.
                for (int i = 0; i < radioGroup1.Properties.Items.Count; i++)
                {
                    if (_strNewTile.Trim() == radioGroup1.Properties.Items[i].Description.ToString())
                    {
                        radioGroup1.SelectedIndex = i;
                    }
                }
            }
        }

        /// <summary>
        /// i becomes gc_dateorder, t becomes gc_TradeDay, strDate the value and strTile the title,
        /// and every other column is copied from the keys row at index showorder. The parameter
        /// _boTimeType hides the field of the same name, so gc_TimeType follows the caller's
        /// argument. Nothing is written while UCConditionList._dtKeysType has no rows.
        /// </summary>
        private void AddDateData(string strDate, int i, int t, bool _boTimeType, string strTile)
        {
            if (UCConditionList._dtKeysType.Rows.Count > 0)
            {
                for (int n = 0; n < arrShoworder.Count; n++)
                {
                    _strshoworder = int.Parse(arrShoworder[n].ToString());
                    if (UCParameterSet._dtSelectDate.Rows.Count > 0)
                    {
                        // Any earlier row with the same showorder and gc_id at this dateorder or a
                        // later one is removed first, so a repeated click replaces it instead of
                        // adding a duplicate.
                        string _strTemp = string.Format(@"gc_showorder={0} and gc_id='{1}' and gc_dateorder>={2}", _strshoworder, UCConditionList._dtKeysType.Rows[_strshoworder]["gc_id"].ToString(), i);
                        // With i = 0 every row for this showorder and gc_id goes; the range
                        // handler passes higher i values so the rows it has already added for
                        // lower positions survive.
                        DataRow[] rows = UCParameterSet._dtSelectDate.Select(_strTemp);
                        if (rows.Length > 0)
                        {
                            for (int j = 0; j < rows.Length; j++)
                            {
                                // Select returns an array first and the rows are removed
                                // afterwards, so removal does not disturb the loop.
                                UCParameterSet._dtSelectDate.Rows.Remove(rows[j]);
                            }
                        }
                    }

                    // The row takes its schema from the shared table, so every column named below
                    // must exist there.
                    DataRow _dr = UCParameterSet._dtSelectDate.NewRow();
                    _dr["gc_id"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_id"].ToString();
                    _dr["gc_ParamName"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_ParamName"].ToString();
                    _dr["gc_FldParam"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_FldParam"].ToString();
                    _dr["gc_ParamValue"] = strDate;
                    _dr["gc_ParamType"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_ParamType"].ToString();
                    _dr["gc_showorder"] = _strshoworder;//记录点击位置
                    _dr["gc_dateorder"] = i;
                    _dr["gc_TradeDay"] = t;
                    // This is the field, which the int constructor sets from its flag.
                    _dr["gc_flag"] = _Flag;
                    if (!_boTimeType)
                    {
                        _dr["gc_TimeType"] = 0;
                    }
                    else
                    {
                        _dr["gc_TimeType"] = 1;
                    }

                    _dr["gc_byname"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_byname"].ToString();
                    _dr["gc_customType"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_customType"].ToString();
                    _dr["gc_paraSetType"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_paraSetType"].ToString();
                    _dr["gc_ParamTile"] = strTile;
                    _dr["gc_ParamKid"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_ParamKid"].ToString();
                    _dr["gc_ModeType"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_ModeType"].ToString();
                    UCParameterSet._dtSelectDate.Rows.Add(_dr);
                }
            }
        }
        //当前时间，向后推计算是否为节假日

        private string GetNewDateTime(string SelectDate)
        {
            // Returns the date itself if it is a trading day, otherwise the nearest earlier one,
            // treating weekends and any date found in the holiday table's Trddt column as
            // non-trading. The table is fetched from the service on every call. If the service
            // returns null, no tables or an empty table, the result is the empty string, and
            // callers store that as the value.
            string strNewDate = string.Empty;
            DataSet dsHolidays = new DataSet();
            dsHolidays = new CGetService().GetTCM_HOLIDAYS();
            if (dsHolidays != null && dsHolidays.Tables.Count > 0)
            {
                DataTable _dt = dsHolidays.Tables[0];
                if (_dt.Rows.Count > 0)
                {
                    // Trddt is matched against the exact text, so the date must be zero-padded
                    // yyyy-MM-dd.
                    DataRow[] rows = _dt.Select("Trddt='" + SelectDate + "'");
                    if (rows.Length > 0)
                    {
                        string strDate = rows[0]["trddt"].ToString();
                        DateTime ndtDate = Convert.ToDateTime(strDate);
                        // Example: a listed Monday steps to Sunday, and the Sunday check moves two
                        // more days to Friday; a listed Sunday steps to Saturday, which moves one
                        // day to Friday.
                        ndtDate = ndtDate.AddDays(-1);
                        if (ndtDate.DayOfWeek.ToString() == "Saturday")
                        {
                            ndtDate = ndtDate.AddDays(-1);
                        }
                        if (ndtDate.DayOfWeek.ToString() == "Sunday")
                        {
                            ndtDate = ndtDate.AddDays(-2);
                        }
                        string strNewDay = ndtDate.ToString("yyyy-MM-dd").Trim();
                        DataRow[] rows1 = _dt.Select("Trddt='" + strNewDay + "'");
                        // If the new day is also listed, the search keeps stepping back past
                        // listed days and weekends until a trading day is found.
                        if (rows1.Length == 0)
                        {
                            strNewDate = strNewDay;
                        }
                        else
                        {
                            strNewDate = StepToTradeDay(_dt, ndtDate, -1);
                        }
                    }
                    else
                    {
                        DateTime dtDate = Convert.ToDateTime(SelectDate);
                        // An unlisted weekday is returned unchanged; a Saturday or a Sunday is
                        // first moved back to the Friday before it.
                        if (dtDate.DayOfWeek.ToString() == "Saturday")
                        {
                            dtDate = dtDate.AddDays(-1);
                        }
                        if (dtDate.DayOfWeek.ToString() == "Sunday")
                        {
                            dtDate = dtDate.AddDays(-2);
                        }
                        string strNewDay = dtDate.ToString("yyyy-MM-dd").Trim();
                        DataRow[] rows1 = _dt.Select("Trddt='" + strNewDay + "'");
                        if (rows1.Length == 0)
                        {
                            strNewDate = strNewDay;
                        }
                        else
                        {
                            strNewDate = StepToTradeDay(_dt, dtDate, -1);
                        }
                    }
                }
            }
            return strNewDate;
        }

        // Moves by step days until the date is neither a weekend nor listed in _dt.
        private string StepToTradeDay(DataTable _dt, DateTime dtDay, int step)
        {
            string strDay = dtDay.ToString("yyyy-MM-dd").Trim();
            // The starting date is tested too, so it comes back unchanged only if it is already an
            // unlisted weekday; callers pass -1 to search earlier days and 1 to search later ones.
            while (dtDay.DayOfWeek == DayOfWeek.Saturday || dtDay.DayOfWeek == DayOfWeek.Sunday || _dt.Select("Trddt='" + strDay + "'").Length > 0)
            {
                dtDay = dtDay.AddDays(step);
                strDay = dtDay.ToString("yyyy-MM-dd").Trim();
            }
            return strDay;
        }

        //当前时间，向前推计算是否为节假日
        private string GetNewDateTime1(string SelectDate)
        {
            // Returns the date itself if it is a trading day, otherwise the nearest later one, for
            // the start-of-year and start-of-month options; a missing or empty holiday table again
            // gives the empty string.
            string strNewDate = string.Empty;
            DataSet dsHolidays = new DataSet();
            dsHolidays = new CGetService().GetTCM_HOLIDAYS();
            if (dsHolidays != null && dsHolidays.Tables.Count > 0)
            {
                DataTable _dt = dsHolidays.Tables[0];
                if (_dt.Rows.Count > 0)
                {
                    DataRow[] rows = _dt.Select("Trddt='" + SelectDate + "'");
                    if (rows.Length > 0)
                    {
                        string strDate = rows[0]["trddt"].ToString();
                        DateTime ndtDate = Convert.ToDateTime(strDate);
                        // Example: a listed Friday steps to Saturday, which moves two more days to
                        // Monday; a listed Saturday steps to Sunday, which moves one day to
                        // Monday.
                        ndtDate = ndtDate.AddDays(+1);
                        if (ndtDate.DayOfWeek.ToString() == "Saturday")
                        {
                            ndtDate = ndtDate.AddDays(+2);
                        }
                        if (ndtDate.DayOfWeek.ToString() == "Sunday")
                        {
                            ndtDate = ndtDate.AddDays(+1);
                        }
                        string strNewDay = ndtDate.ToString("yyyy-MM-dd").Trim();
                        DataRow[] rows1 = _dt.Select("Trddt='" + strNewDay + "'");
                        if (rows1.Length == 0)
                        {
                            strNewDate = strNewDay;
                        }
                        else
                        {
                            strNewDate = StepToTradeDay(_dt, ndtDate, 1);
                        }
                    }
                    else
                    {
                        DateTime dtDate = Convert.ToDateTime(SelectDate);
                        bool _boMark = false;
                        if (!_boMark)
                        {
                            // A Saturday moves two days and a Sunday one day, so both land on
                            // Monday before the holiday check.
                            if (dtDate.DayOfWeek.ToString() == "Saturday")
                            {
                                dtDate = dtDate.AddDays(2);
                            }
                            if (dtDate.DayOfWeek.ToString() == "Sunday")
                            {
                                dtDate = dtDate.AddDays(1);
                            }
                            string strNewDay = dtDate.ToString("yyyy-MM-dd").Trim();
                            DataRow[] rows1 = _dt.Select("Trddt='" + strNewDay + "'");
                            if (rows1.Length == 0)
                            {
                                strNewDate = strNewDay;
                                _boMark = true;
                            }
                            else
                            {
                                strNewDate = StepToTradeDay(_dt, dtDate, 1);
                            }
                        }
                    }
                }
            }
            return strNewDate;
        }

        #region 控件事件
        //交易时间
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard skips the -1 that the other handlers set when they clear this group, so
            // clearing it writes no rows.
            if (radioGroup1.SelectedIndex > -1)
            {
                _boTimeType = false;
                // Clearing the other groups raises their handlers as well, but those act only on
                // index 0, so these lines write nothing.
                radioGroup2.SelectedIndex = -1;
                radioGroup3.SelectedIndex = -1;
                // Indexes 0 to 6 subtract the option's offset from today and roll back with
                // GetNewDateTime; only the latest option passes 8 as gc_TradeDay, and the others
                // pass 5.
                if (radioGroup1.SelectedIndex == 0)
                {
                    _strSelectDate = DateTime.Now.Date.ToString(@"yyyy-MM-dd");
                    _strSelectDate = GetNewDateTime(_strSelectDate);
                    string strTile = radioGroup1.Properties.Items[0].Description.ToString();
                    AddDateData(_strSelectDate, 0, 8, _boTimeType, strTile);
                }
                if (radioGroup1.SelectedIndex == 1)
                {
                    _strSelectDate = DateTime.Now.Date.AddDays(-1).ToString(@"yyyy-MM-dd");
                    _strSelectDate = GetNewDateTime(_strSelectDate);
                    string strTile = radioGroup1.Properties.Items[1].Description.ToString();
                    AddDateData(_strSelectDate, 0, 5, _boTimeType, strTile);
                }
                if (radioGroup1.SelectedIndex == 2)
                {
                    _strSelectDate = DateTime.Now.Date.AddDays(-7).ToString(@"yyyy-MM-dd");
                    _strSelectDate = GetNewDateTime(_strSelectDate);
                    string strTile = radioGroup1.Properties.Items[2].Description.ToString();
                    AddDateData(_strSelectDate, 0, 5, _boTimeType, strTile);
                }
                if (radioGroup1.SelectedIndex == 3)
                {
                    // AddMonths clamps to the end of a shorter month: one month before the 31st of
                    // a month that follows a 30-day month gives the 30th, which is then rolled
                    // back.
                    _strSelectDate = DateTime.Now.Date.AddMonths(-1).ToString(@"yyyy-MM-dd");
                    _strSelectDate = GetNewDateTime(_strSelectDate);
                    string strTile = radioGroup1.Properties.Items[3].Description.ToString();
                    AddDateData(_strSelectDate, 0, 5, _boTimeType, strTile);
                }
                if (radioGroup1.SelectedIndex == 4)
                {
                    _strSelectDate = DateTime.Now.Date.AddMonths(-6).ToString(@"yyyy-MM-dd");
                    _strSelectDate = GetNewDateTime(_strSelectDate);
                    string strTile = radioGroup1.Properties.Items[4].Description.ToString();
                    AddDateData(_strSelectDate, 0, 5, _boTimeType, strTile);
                }
                if (radioGroup1.SelectedIndex == 5)
                {
                    _strSelectDate = DateTime.Now.Date.AddYears(-1).ToString(@"yyyy-MM-dd");
                    _strSelectDate = GetNewDateTime(_strSelectDate);
                    string strTile = radioGroup1.Properties.Items[5].Description.ToString();
                    AddDateData(_strSelectDate, 0, 5, _boTimeType, strTile);
                }
                if (radioGroup1.SelectedIndex == 6)
                {
                    _strSelectDate = DateTime.Now.Date.AddYears(-2).ToString(@"yyyy-MM-dd");
                    _strSelectDate = GetNewDateTime(_strSelectDate);
                    string strTile = radioGroup1.Properties.Items[6].Description.ToString();
                    AddDateData(_strSelectDate, 0, 5, _boTimeType, strTile);
                }
                if (radioGroup1.SelectedIndex == 7)
                {
                    // January 1 of this year is rolled forward by GetNewDateTime1 to the first
                    // trading day on or after it; this option and the month-start option pass 0 as
                    // gc_TradeDay.
                    _strSelectDate = DateTime.Now.Year + "-" + "01-01";
                    _strSelectDate = GetNewDateTime1(_strSelectDate);
                    string strTile = radioGroup1.Properties.Items[7].Description.ToString();
                    AddDateData(_strSelectDate, 0, 0, _boTimeType, strTile);
                }
                if (radioGroup1.SelectedIndex == 8)
                {
                    int month = DateTime.Now.Month;
                    // Single-digit months get a leading zero so the text is yyyy-MM-dd, which the
                    // holiday lookup matches as text: month 3 gives -03-01, and month 11 gives
                    // -11-01.
                    if (month.ToString().Length == 1)
                    {
                        _strSelectDate = DateTime.Now.Year + "-" + "0" + DateTime.Now.Month + "-" + "01";
                    }
                    else
                    {
                        _strSelectDate = DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + "01";
                    }
                    _strSelectDate = GetNewDateTime1(_strSelectDate);
                    string strTile = radioGroup1.Properties.Items[8].Description.ToString();
                    AddDateData(_strSelectDate, 0, 0, _boTimeType, strTile);
                }
                if (radioGroup1.SelectedIndex == 9)//上市首日交易日
                {
                    // The option text itself is stored as the value instead of a date, and
                    // gc_TradeDay comes from OneType, so Int32.Parse throws here unless OneType
                    // holds integer text.
                    _strSelectDate = "上市首日";

                    string strTile = radioGroup1.Properties.Items[9].Description.ToString();
                    AddDateData(_strSelectDate, 0, Int32.Parse(OneType), _boTimeType, strTile);
                }

            }
        }

        private void radioGroup2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting the single-date option clears the other groups and writes the editor's
            // current date at once, without waiting for the editor's Closed event.
            if (radioGroup2.SelectedIndex == 0)
            {
                _boTimeType = false;
                radioGroup1.SelectedIndex = -1;
                radioGroup3.SelectedIndex = -1;
                // The handler does not read its arguments, so nulls are passed.
                date_DateTimePiont_Closed(null, null);
            }
        }

        private void radioGroup3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup3.SelectedIndex == 0)
            {
                // Set before the write, so every row of the range gets gc_TimeType 1; the range
                // from the two editors is then written at once.
                _boTimeType = true;
                radioGroup2.SelectedIndex = -1;
                radioGroup1.SelectedIndex = -1;
                date_TradeDayStart_Closed(null, null);
            }
        }

        //时间点
        private void date_DateTimePiont_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            // Acts only while the single-date option is selected, so closing the editor under
            // another option changes nothing; the date serves as both value and title, with
            // dateorder 0 and gc_TradeDay 0.
            if (radioGroup2.SelectedIndex == 0)
            {
                _strSelectDate = date_DateTimePiont.DateTime.ToString(@"yyyy-MM-dd");
                if (_strSelectDate.Length > 0)
                {
                    AddDateData(_strSelectDate, 0, 0, _boTimeType, _strSelectDate);
                }
                else
                {
                    MessageBoxService.ShowMessageBox(@"时间字段不能为空！");
                }
            }
        }

        //交易日，时间区间 开始时间和结束时间发生改变时
        private void date_TradeDayStart_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            // The designer sends both the start and the end editor's Closed events here, so
            // changing either end rebuilds the whole range; it acts only while the range option is
            // selected.
            if (radioGroup3.SelectedIndex == 0)
            {
                DateTime sD = date_TradeDayStart.DateTime;
                string start = sD.ToString(@"yyyy-MM-dd");
                string end = date_TradeDayEnd.DateTime.ToString(@"yyyy-MM-dd");
                // Comparing yyyy-MM-dd text ordinally follows date order, so equal dates pass and
                // give a single day.
                if (String.Compare(start, end) <= 0)
                {
                    int i = 0;
                    DateTime dt = date_TradeDayStart.DateTime;
                    // All rows for each showorder are removed first, whatever their gc_id or
                    // dateorder, so a shorter new range leaves none of the old days behind.
                    for (int n = 0; n < arrShoworder.Count; n++)
                    {
                        _strshoworder = int.Parse(arrShoworder[n].ToString());
                        if (UCParameterSet._dtSelectDate.Rows.Count > 0)
                        {
                            DataRow[] rows = UCParameterSet._dtSelectDate.Select("gc_showorder=" + _strshoworder);
                            if (rows.Length > 0)
                            {
                                for (int j = 0; j < rows.Length; j++)
                                {
                                    UCParameterSet._dtSelectDate.Rows.Remove(rows[j]);
                                }
                            }
                        }
                    }
                    // Every calendar day is written, weekends and holidays included, with
                    // gc_dateorder counting up from 0: a three-day range writes dateorder 0, 1 and
                    // 2 for each showorder. Each AddDateData call removes only dateorder >= i, so
                    // the days already added stay.
                    while (dt <= date_TradeDayEnd.DateTime)
                    {
                        string s = dt.ToString("yyyy-MM-dd");
                        AddDateData(s, i, 6, _boTimeType, s);
                        dt = dt.AddDays(1);
                        i++;
                    }
                }
                else
                {
                    // When the start is later than the end, the rows already in the table are left
                    // as they were.
                    MessageBoxService.ShowMessageBox(@"开始时间大于结束时间，请重新输入！");
                }
            }
        }
        #endregion


    }
}
